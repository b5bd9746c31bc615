/*
 * Narrows an IQueryable of CrmPfj rows using search criteria that callers pack into EntitySearch
 * objects. Each criterion is a Field, Operator and Value triple of consecutive entries in an
 * entry's Expressions list. SetCrmPfjBusinessFilter keeps only entries whose EntityName is
 * "CrmPfj" and then runs one block per supported property. Each block finds Field entries naming
 * that property or its alternate name, reads the next two entries as operator and value, and
 * appends a Where clause. The query is passed by ref, so each appended clause replaces the
 * caller's query and all clauses combine as a logical AND. Nothing runs against the data here; the
 * composed query executes only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.Data;
using System.Data.SqlClient;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;

using Beltaro.Tools;
using System.Transactions;
using System.Web.Resources;
using System.Resources;
using System.Linq.Expressions;
using Beltaro.POSConector.BM;

namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
    {
        #region Regras de Processamento para CrmPfj

        /// <summary>
        /// Rewrites the caller's query in place, adding one Where for each recognised
        /// Field/Operator/Value triple, and returns nothing. [Ignore] is the WCF RIA Services
        /// marker telling the domain service not to treat this method as an operation. A null
        /// entitySearchList throws at the Count check. An empty list, or one with no "CrmPfj"
        /// entries, leaves query as it was. Triples whose operator has no case for the property's
        /// type add nothing, so an unknown criterion is silently dropped rather than rejected.
        /// </summary>
        [Ignore]
        private void SetCrmPfjBusinessFilter(ref IQueryable<CrmPfj> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // Only a non-empty list enters the loop. With zero entries the method ends at once and
            // the caller's query comes back unchanged.
            if (entitySearchList.Count > 0)
            {
                // EntityName is compared with "CrmPfj" using ordinary string equality, so case
                // matters. Several matching entries are all processed and their filters stack: two
                // entries that each constrain Cargo produce two Where clauses that must both hold.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CrmPfj"))
                {
                    

#region Resolução da busca pelo campo "Cargo" do Metadata

                    // Each section scans the whole Expressions list for Field entries, so a
                    // property named twice gets two filters. Sections run in a fixed order, which
                    // does not change the result because every clause is ANDed. Here a Field whose
                    // value text is "Cargo" matches, and so does one whose text is "string.Empty".
                    // That same alias also appears in several later string sections, so such an
                    // entry is picked up by each of them.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Cargo" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // IndexOf returns the first list position equal to the current expression,
                        // and the operator and value are read from the next two positions. With
                        // Count 5 and the Field at index 2, i + 2 is 4 and 4 < 5 passes. With the
                        // Field at index 3, 5 < 5 fails and the triple is skipped instead of
                        // reading past the end.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The layout must be exactly Field, Operator, Value. If either
                            // following entry carries another Name, this Field is ignored and no
                            // Cargo filter is added for it.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank value means the criterion carries nothing to search for.
                                // continue moves to the next Cargo Field entry without touching
                                // the query.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // A "Like" operator arrives with percent wildcards in the value.
                                // This block rewrites it into one of the string operators the
                                // switch understands, so "Like" itself never reaches a case.
                                if (op == "Like") 
	                            {
                                    // ToString is used here instead of a cast, so a non-string
                                    // value that reaches the Like path is turned into its text
                                    // before the wildcard checks.
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Percent signs at both ends select Contains. For example
                                    // "%silva%" becomes "silva", matched anywhere inside Cargo.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        // Replace removes every percent sign, not just the outer
                                        // ones. So "%a%b%" becomes "ab" and is searched as one
                                        // contiguous piece of text.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        // A leading percent only, as in "%ista", selects EndsWith
                                        // with "ista".
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Every other Like value ends here, including one with a
                                        // trailing percent such as "ger%" and one with no percent
                                        // at all. Both become StartsWith, so a plain "ger" under
                                        // Like is a prefix match, not an equality.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // Writing the stripped text back into value makes the switch
                                    // below cast the cleaned string instead of the original
                                    // pattern.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // There is no default case. An operator without a case, such as
                                // "<" on this text property, falls through and adds no clause.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The (string) cast, unlike ToString, throws
                                            // InvalidCastException when a non-string value arrives
                                            // under "==". Only the Like path converts through
                                            // ToString first.
                                            string findString = (string)value;
                                            // findString is declared inside this case block, so
                                            // each lambda captures its own variable. Later loop
                                            // iterations therefore cannot change a clause already
                                            // added to the query.
                                            query = query.Where(r => r.Cargo == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            // Keeps rows whose Cargo differs from the given text.
                                            // How rows with no Cargo are treated depends on the
                                            // provider that evaluates the query.
                                            query = query.Where(r => r.Cargo != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains, StartsWith and EndsWith stay inside the
                                            // expression tree for the query provider to translate.
                                            // Matching rules such as case sensitivity therefore
                                            // come from that provider, not from .NET string
                                            // comparison.
                                            query = query.Where(r => r.Cargo.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Cargo.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Cargo.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "CartaoFidelidade" do Metadata

                    // Accepts either the property name "CartaoFidelidade" or the column-style name
                    // "CLIENTES_VAREJO.CARTAO_AFINIDADE", so callers using either naming scheme
                    // reach the same filter.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CartaoFidelidade" || e.Value.ToString() == "CLIENTES_VAREJO.CARTAO_AFINIDADE")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Same bounds rule as every section: three entries are needed starting at
                        // the Field. A Field that is last or second to last in the list is
                        // therefore skipped.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank card criterion adds no card filter at all. It is not
                                // turned into a search for rows with an empty card.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // A card pattern such as "%123" is rewritten below into EndsWith
                                // with "123".
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // With wildcards at both ends, e.g. "%00%", the digits may
                                    // appear anywhere in CartaoFidelidade.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value now holds the pattern with all percent signs removed,
                                    // and the Contains, StartsWith or EndsWith case below casts it
                                    // back to string.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // The equality cases use the value exactly as given. So "==" with
                                // "%12" looks for that literal text, percent sign included.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Each matching triple adds its own Where. Two "=="
                                            // criteria with different card numbers in one search
                                            // therefore return no rows, since both equalities must
                                            // hold.
                                            query = query.Where(r => r.CartaoFidelidade == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CartaoFidelidade != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // For Contains with "00", a card stored as "1005"
                                            // qualifies and one stored as "1050" does not.
                                            query = query.Where(r => r.CartaoFidelidade.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CartaoFidelidade.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CartaoFidelidade.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "ClienteBloqueado" do Metadata

                    // This boolean section accepts a Field whose value text is "null" as its
                    // alternate name. The other boolean and nullable date sections list the same
                    // alias, so such an entry is seen by each of them.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ClienteBloqueado" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // When the list is too short for a full triple, this Field is passed over
                        // and the loop moves on.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Only a value that IsNullOrEmpty does not report as blank reaches
                                // the casts below.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Boolean fields have no Like rewriting and no ordering cases, so
                                // only "==" and "!=" narrow the query. "Like" or "<" here adds
                                // nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Unboxing to bool? succeeds only for a boxed bool. A
                                            // value sent as the text "true" or the number 1 throws
                                            // InvalidCastException.
                                            bool? findBool = (bool?)value;
                                            // With findBool true, only rows whose ClienteBloqueado
                                            // is true remain.
                                            query = query.Where(r => r.ClienteBloqueado == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Passing false keeps rows whose ClienteBloqueado is
                                            // not false. Whether rows holding no value count as
                                            // different is decided by the provider evaluating the
                                            // query.
                                            query = query.Where(r => r.ClienteBloqueado != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "CnpjCpf" do Metadata

                    // Matches either "CnpjCpf" or "CLIENTES_VAREJO.CPF_CGC" as the Field text.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjCpf" || e.Value.ToString() == "CLIENTES_VAREJO.CPF_CGC")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Requires the operator and value entries to follow this Field within the
                        // list bounds before anything is read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank document number contributes no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like patterns on the document number are converted here, so the
                                // switch only ever sees "==", "!=" or one of the three string
                                // methods.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // A pattern such as "%456%" becomes Contains with "456".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // A pattern such as "%99" becomes EndsWith with "99",
                                        // keeping documents that finish in those two digits.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // A pattern such as "123%", or just "123", becomes
                                        // StartsWith with "123".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Operators other than the five listed, for example ">=", leave
                                // CnpjCpf unfiltered.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact match on the stored text. A criterion typed
                                            // with punctuation matches only rows stored with the
                                            // same punctuation, because no normalising is done
                                            // here.
                                            query = query.Where(r => r.CnpjCpf == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CnpjCpf != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains with "123" keeps a stored "00123456" and
                                            // drops "1203".
                                            query = query.Where(r => r.CnpjCpf.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CnpjCpf.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CnpjCpf.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "CodBandeiraRede" do Metadata

                    // Matches "CodBandeiraRede" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodBandeiraRede" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The i + 2 check keeps the indexer inside the list; without it, a Field
                        // at the end would throw ArgumentOutOfRangeException.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Name checks on both neighbours stop, for example, a Field followed
                            // by another Field from being read as an operator.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // continue, not break, is used, so later CodBandeiraRede triples
                                // in the same list are still applied.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like handling repeats the pattern used for every text property:
                                // the position of the percent signs picks the string method.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard only selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Any other Like text selects StartsWith after all percent
                                        // signs are removed.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // After this assignment value is always a string, so the casts
                                    // in the string cases cannot fail on the Like path.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Without a matching case, op is ignored and CodBandeiraRede stays
                                // unfiltered.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // findString is captured by the lambda, so the value
                                            // is bound into the query now even though the query
                                            // runs later.
                                            query = query.Where(r => r.CodBandeiraRede == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodBandeiraRede != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains on CodBandeiraRede is translated by the
                                            // query provider along with the rest of the Where.
                                            query = query.Where(r => r.CodBandeiraRede.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodBandeiraRede.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodBandeiraRede.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "CodigoPfj" do Metadata

                    // Matches "CodigoPfj" or "CLIENTES_VAREJO.CODIGO_CLIENTE".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfj" || e.Value.ToString() == "CLIENTES_VAREJO.CODIGO_CLIENTE")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Guard against reading past the list when this Field is among the last
                        // two entries.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Both following entries must be named exactly "Operator" and "Value",
                            // with that spelling and case.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Empty client-code criteria are dropped before any cast happens.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // "Like" on the client code is mapped to a string method below;
                                // the comparison is still on text, not on a number.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%07%" becomes Contains with "07".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%07" becomes EndsWith with "07".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "07%" becomes StartsWith with "07", so "0712" qualifies
                                        // and "1207" does not.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The rewritten string replaces the original value object
                                    // before the switch reads it.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // The op text must match a case label exactly. "like" in lower
                                // case is not rewritten above and also matches no case here, so it
                                // adds nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // "==" compares whole codes. A code "7" does not match
                                            // a stored "007", since this is text equality.
                                            query = query.Where(r => r.CodigoPfj == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            // "!=" excludes the one code given and keeps every
                                            // other row that passes the remaining filters.
                                            query = query.Where(r => r.CodigoPfj != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodigoPfj.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodigoPfj.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodigoPfj.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "CodMunicipioibge" do Metadata

                    // Matches "CodMunicipioibge" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodMunicipioibge" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Without three entries from the Field onward, the municipality criterion
                        // is not read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // A Field followed by anything other than Operator then Value is
                            // treated as incomplete and skipped.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank municipality code is not turned into a filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The municipality code is matched as text, so Like patterns are
                                // converted to string methods here.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Percent at both ends selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading percent selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Trailing percent, or none, selects StartsWith. "35"
                                        // under Like keeps every code that begins with "35".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators have cases. Ordering comparisons
                                // such as "<" are not supported for this text column and add
                                // nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact text equality on the municipality code.
                                            query = query.Where(r => r.CodMunicipioibge == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodMunicipioibge != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains with "50" keeps any code whose text
                                            // includes "50" at any position.
                                            query = query.Where(r => r.CodMunicipioibge.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodMunicipioibge.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodMunicipioibge.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "CodUfibge" do Metadata

                    // Matches "CodUfibge" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodUfibge" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Same three-entry bounds rule as the other sections.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must directly follow the Field, in that order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Blank state-code criteria are skipped so they do not become a
                                // filter on empty text.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the state code becomes Contains, EndsWith or StartsWith
                                // below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%3%" becomes Contains with "3".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%3" becomes EndsWith with "3".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "3%" becomes StartsWith with "3".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The stripped text is stored so the string cases cast the
                                    // cleaned pattern.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Unsupported operators fall through without narrowing the query.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // A text match on the state code; "3" does not equal a
                                            // stored "03".
                                            query = query.Where(r => r.CodUfibge == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodUfibge != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodUfibge.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodUfibge.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.CodUfibge.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DataAlteracao" do Metadata

                    // Matches "DataAlteracao" or the shared "null" alias used by the non-text
                    // sections.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataAlteracao" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The triple is read only if both following positions exist.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value entries are verified by Name before being used.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank value means no date criterion, so the loop continues
                                // without a Where.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Date fields support only "==" and "!=". "<", ">" and Like add
                                // nothing here, so a date range cannot be expressed through this
                                // section.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Unboxing to DateTime? needs a boxed DateTime. A date
                                            // sent as a string throws InvalidCastException.
                                            DateTime? findDatetime = (DateTime?)value;
                                            // DateTime equality includes the time of day, so a
                                            // criterion at midnight matches only rows stored at
                                            // exactly midnight on that day.
                                            query = query.Where(r => r.DataAlteracao == findDatetime);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            DateTime? findDatetime = (DateTime?)value;
                                            // Keeps rows whose DataAlteracao is any instant other
                                            // than the one given.
                                            query = query.Where(r => r.DataAlteracao != findDatetime);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DataCadastro" do Metadata

                    // Matches "DataCadastro" or "CLIENTES_VAREJO.CADASTRAMENTO".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataCadastro" || e.Value.ToString() == "CLIENTES_VAREJO.CADASTRAMENTO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading the two entries after the Field.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The Field is used only when followed by an Operator entry and then a
                            // Value entry.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Because the cast below is to non-nullable DateTime, this check
                                // is what keeps a null value away from it.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // As with the other date sections, only equality and inequality
                                // are handled.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // This cast targets DateTime, not DateTime?, matching
                                            // a non-nullable DataCadastro. Any value that is not a
                                            // boxed DateTime throws InvalidCastException.
                                            DateTime findDatetime = (DateTime)value;
                                            // An exact-instant match: a registration stored with a
                                            // time of day is not found by a date-only criterion.
                                            query = query.Where(r => r.DataCadastro == findDatetime);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            DateTime findDatetime = (DateTime)value;
                                            // Excludes exactly one registration instant and keeps
                                            // all others.
                                            query = query.Where(r => r.DataCadastro != findDatetime);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DataFidIntencaoAderir" do Metadata

                    // Matches "DataFidIntencaoAderir" or the shared "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataFidIntencaoAderir" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value are read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The pair after the Field must be named Operator and Value.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Skips the criterion when IsNullOrEmpty reports the value as
                                // blank.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" are recognised for this nullable date.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed DateTime to unbox into
                                            // DateTime?. Other types throw InvalidCastException.
                                            DateTime? findDatetime = (DateTime?)value;
                                            // Compares the full DateTime, so the time portion must
                                            // match as well as the day.
                                            query = query.Where(r => r.DataFidIntencaoAderir == findDatetime);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            DateTime? findDatetime = (DateTime?)value;
                                            // Keeps rows whose DataFidIntencaoAderir differs from
                                            // the given instant.
                                            query = query.Where(r => r.DataFidIntencaoAderir != findDatetime);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DataNascimento" do Metadata

                    // Matches "DataNascimento" or "CLIENTES_VAREJO.ANIVERSARIO".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataNascimento" || e.Value.ToString() == "CLIENTES_VAREJO.ANIVERSARIO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check protecting the i + 1 and i + 2 reads below.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The Field is used only when its operator and value entries follow it
                            // directly.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank birth-date criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only. Searching by month or a range of
                                // birth dates is not expressible here.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must already be a DateTime when it reaches
                                            // this cast; text dates are not parsed.
                                            DateTime? findDatetime = (DateTime?)value;
                                            // A birth date stored with a time of day matches only
                                            // a criterion carrying that same time.
                                            query = query.Where(r => r.DataNascimento == findDatetime);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            DateTime? findDatetime = (DateTime?)value;
                                            // Keeps every row whose birth date differs from the
                                            // given instant.
                                            query = query.Where(r => r.DataNascimento != findDatetime);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "Ddi" do Metadata

                    // Matches "Ddi" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ddi" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value entries are read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected Name for the criterion to
                            // count.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank dialling-code criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on Ddi is converted to a string method according to where
                                // the percent signs are.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%5%" becomes Contains with "5".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%5" becomes EndsWith with "5".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "5%" becomes StartsWith with "5", so "55" qualifies.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value is replaced with the pattern text stripped of every
                                    // percent sign.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Operators outside the five handled here leave Ddi unfiltered.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact text match. "+55" and "55" are different
                                            // values to this comparison.
                                            query = query.Where(r => r.Ddi == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Ddi != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains on Ddi is passed to the query provider as
                                            // part of the expression.
                                            query = query.Where(r => r.Ddi.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Ddi.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Ddi.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DdiCelular" do Metadata

                    // Matches "DdiCelular" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DdiCelular" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The criterion needs two more entries after the Field to be read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Entries after the Field are accepted only in Operator then Value
                            // order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Empty mobile dialling-code criteria are ignored.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like values are rewritten before the switch so that only
                                // supported operator names reach it.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Anything else selects StartsWith, including text with no
                                        // percent sign.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The string stored here is what the Contains, StartsWith or
                                    // EndsWith case casts.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Unmatched operators add nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // An exact match on the mobile dialling code text.
                                            query = query.Where(r => r.DdiCelular == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DdiCelular != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DdiCelular.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DdiCelular.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DdiCelular.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescBandeiraRede" do Metadata

                    // Matches "DescBandeiraRede" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescBandeiraRede" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Same bounds check; a short list means the criterion is skipped, not an
                        // error.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow directly; a gap between them breaks
                            // the triple.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank description criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on a description is the usual way to search by a word
                                // fragment; it becomes a string method below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%rede%" becomes Contains with "rede".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%rede" becomes EndsWith with "rede".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "rede%", or plain "rede", becomes StartsWith with
                                        // "rede".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The cleaned text replaces value for the casts below.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // No default case, so an unexpected op adds nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Full-text equality with the description.
                                            query = query.Where(r => r.DescBandeiraRede == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescBandeiraRede != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains with "rede" keeps any description
                                            // containing that sequence of letters.
                                            query = query.Where(r => r.DescBandeiraRede.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescBandeiraRede.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescBandeiraRede.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescClassificacaoCliente" do Metadata

                    // Matches "DescClassificacaoCliente" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescClassificacaoCliente" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading the criterion's operator and value.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The criterion is used only when Operator and Value follow in order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Blank classification criteria are skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the classification text is converted below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard only selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // All other Like text selects StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value is now the pattern without percent signs.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators have cases.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact match on the whole classification description.
                                            query = query.Where(r => r.DescClassificacaoCliente == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescClassificacaoCliente != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains with "VIP" keeps any classification whose
                                            // description contains "VIP".
                                            query = query.Where(r => r.DescClassificacaoCliente.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescClassificacaoCliente.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescClassificacaoCliente.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescEscolaridade" do Metadata

                    // Matches "DescEscolaridade" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescEscolaridade" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The operator and value positions must exist before the criterion is
                        // read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Name checks make sure the two entries after the Field play the
                            // expected roles.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank schooling criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like text for schooling is mapped to a string method below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Percent at both ends selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Percent at the start only selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith, after all percent signs are
                                        // removed.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The stripped pattern is what the string cases below receive.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators narrow the query.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the schooling description.
                                            query = query.Where(r => r.DescEscolaridade == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescEscolaridade != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains with "Sup" keeps any description that
                                            // includes "Sup".
                                            query = query.Where(r => r.DescEscolaridade.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescEscolaridade.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescEscolaridade.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescFaixaRenda" do Metadata

                    // Matches "DescFaixaRenda" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescFaixaRenda" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading the entries after the Field.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The two entries after the Field must be Operator then Value.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank income-band criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The income band is a description, so Like is turned into text
                                // matching, not a numeric range.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%mil%" becomes Contains with "mil".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%mil" becomes EndsWith with "mil".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "mil%" becomes StartsWith with "mil".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value carries the cleaned pattern from here on.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Ordering operators are not handled for this text field.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact equality with the band description text.
                                            query = query.Where(r => r.DescFaixaRenda == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescFaixaRenda != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps any band whose description includes
                                            // the given text.
                                            query = query.Where(r => r.DescFaixaRenda.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescFaixaRenda.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescFaixaRenda.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescPais" do Metadata

                    // Matches "DescPais" or "CLIENTES_VAREJO.PAIS".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescPais" || e.Value.ToString() == "CLIENTES_VAREJO.PAIS")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check guarding the two reads after the Field.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The criterion is read only when Operator and Value follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank country criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the country name is rewritten to a string method.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%sil%" becomes Contains with "sil".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%sil" becomes EndsWith with "sil".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "Bra%" or plain "Bra" becomes StartsWith with "Bra".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The stripped text is stored back for the switch.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Unmatched operators add nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact match on the full country text.
                                            query = query.Where(r => r.DescPais == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescPais != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains on DescPais keeps every row whose country
                                            // text includes the given fragment.
                                            query = query.Where(r => r.DescPais.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescPais.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescPais.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescPaisNascimento" do Metadata

                    // Matches "DescPaisNascimento" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescPaisNascimento" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value are read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow the Field in that order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank birth-country criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like is turned into Contains, EndsWith or StartsWith below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value now holds the cleaned pattern.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators are supported here.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the birth country.
                                            query = query.Where(r => r.DescPaisNascimento == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescPaisNascimento != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps rows whose birth-country text
                                            // includes the fragment.
                                            query = query.Where(r => r.DescPaisNascimento.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescPaisNascimento.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescPaisNascimento.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescProfissao" do Metadata

                    // Matches "DescProfissao" or "CLIENTES_VAREJO.PROFISSAO".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescProfissao" || e.Value.ToString() == "CLIENTES_VAREJO.PROFISSAO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check guarding the operator and value reads.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must directly follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank profession criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the profession text is converted below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%eng%" becomes Contains with "eng".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%eiro" becomes EndsWith with "eiro".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "Prof%" becomes StartsWith with "Prof".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The stripped text replaces value.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Operators without a case leave DescProfissao unfiltered.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact equality on the profession description.
                                            query = query.Where(r => r.DescProfissao == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescProfissao != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps professions whose text includes the
                                            // fragment.
                                            query = query.Where(r => r.DescProfissao.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescProfissao.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescProfissao.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescSegmentoCliente" do Metadata

                    // Matches "DescSegmentoCliente" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSegmentoCliente" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading the criterion.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The Field counts only when followed by Operator then Value.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank segment criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the segment text is rewritten below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value now carries the pattern without percent signs.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators narrow the query.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the segment description.
                                            query = query.Where(r => r.DescSegmentoCliente == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescSegmentoCliente != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps segments whose text includes the
                                            // fragment.
                                            query = query.Where(r => r.DescSegmentoCliente.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescSegmentoCliente.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescSegmentoCliente.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescSubtipoCliente" do Metadata

                    // Matches "DescSubtipoCliente" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSubtipoCliente" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value reads.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Name checks confirm the Operator and Value roles.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank subtype criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the subtype text is converted below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The cleaned text is stored for the casts below.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Unsupported operators add nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the subtype description.
                                            query = query.Where(r => r.DescSubtipoCliente == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescSubtipoCliente != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps subtypes whose text includes the
                                            // fragment.
                                            query = query.Where(r => r.DescSubtipoCliente.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescSubtipoCliente.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescSubtipoCliente.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescTipoCliente" do Metadata

                    // Matches "DescTipoCliente" or the shared "string.Empty" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTipoCliente" || e.Value.ToString() == "string.Empty")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading the criterion.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow in that order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank client-type criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the client-type text is converted below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value now holds the cleaned pattern.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators have cases.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the client-type
                                            // description.
                                            query = query.Where(r => r.DescTipoCliente == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescTipoCliente != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps types whose text includes the
                                            // fragment.
                                            query = query.Where(r => r.DescTipoCliente.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescTipoCliente.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescTipoCliente.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "DescUf" do Metadata

                    // Matches "DescUf" or "CLIENTES_VAREJO.UF".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescUf" || e.Value.ToString() == "CLIENTES_VAREJO.UF")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the criterion is read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // The Field is used only when Operator and Value follow it.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank state criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the state text becomes a string method below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%P%" becomes Contains with "P".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%P" becomes EndsWith with "P".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "S%" becomes StartsWith with "S".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The stripped text replaces value.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Operators outside the five cases add nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact equality with the stored state text.
                                            query = query.Where(r => r.DescUf == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescUf != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps states whose text includes the
                                            // fragment.
                                            query = query.Where(r => r.DescUf.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescUf.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.DescUf.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "EnderecoEletronico" do Metadata

                    // Matches "EnderecoEletronico" or "CLIENTES_VAREJO.EMAIL".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EnderecoEletronico" || e.Value.ToString() == "CLIENTES_VAREJO.EMAIL")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value are read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must directly follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank address criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like is the way to search an address by domain or prefix; it is
                                // converted to a string method below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%mail%" becomes Contains with "mail".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%.br" becomes EndsWith with ".br", keeping addresses
                                        // that end with that suffix.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "ana%" becomes StartsWith with "ana".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The cleaned text replaces value before the switch.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Operators without a case leave EnderecoEletronico unfiltered.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact equality with the full stored address text.
                                            query = query.Where(r => r.EnderecoEletronico == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.EnderecoEletronico != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps addresses whose text includes the
                                            // fragment anywhere.
                                            query = query.Where(r => r.EnderecoEletronico.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.EnderecoEletronico.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.EnderecoEletronico.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "FidIntencaoAderir" do Metadata

                    // Boolean section for FidIntencaoAderir, also reached through the shared
                    // "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FidIntencaoAderir" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value are read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value entries must follow the Field in order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank flag criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" are handled for this flag.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool; any other type
                                            // throws InvalidCastException on unboxing.
                                            bool? findBool = (bool?)value;
                                            // true keeps rows flagged as intending to join; false
                                            // keeps rows flagged false.
                                            query = query.Where(r => r.FidIntencaoAderir == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // "!=" with true keeps rows whose flag is not true.
                                            query = query.Where(r => r.FidIntencaoAderir != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "FormadorOpiniao" do Metadata

                    // Boolean section for FormadorOpiniao, also reached through the shared "null"
                    // alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FormadorOpiniao" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Same bounds check as every section.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality are the only cases.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Requires a boxed bool for the nullable-bool
                                            // unboxing.
                                            bool? findBool = (bool?)value;
                                            // Narrows to rows whose FormadorOpiniao equals the
                                            // given flag.
                                            query = query.Where(r => r.FormadorOpiniao == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose FormadorOpiniao differs from the
                                            // given flag.
                                            query = query.Where(r => r.FormadorOpiniao != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "Inativo" do Metadata

                    // Boolean section for Inativo, also reached through the shared "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Inativo" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion does not filter on Inativo.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" have cases here.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // A non-bool value throws InvalidCastException when
                                            // unboxed.
                                            bool? findBool = (bool?)value;
                                            // "==" with false keeps rows whose Inativo is false.
                                            query = query.Where(r => r.Inativo == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // "!=" with true keeps rows whose Inativo is not true.
                                            query = query.Where(r => r.Inativo != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "InativoParaCrm" do Metadata

                    // Boolean section for InativoParaCrm, also reached through the shared "null"
                    // alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InativoParaCrm" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Requires a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Narrows to rows whose InativoParaCrm equals the
                                            // given flag.
                                            query = query.Where(r => r.InativoParaCrm == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose InativoParaCrm differs from the
                                            // flag.
                                            query = query.Where(r => r.InativoParaCrm != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "IndicaClienteLoja" do Metadata

                    // Boolean section for IndicaClienteLoja, also reached through the shared
                    // "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaClienteLoja" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" narrow this flag.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaClienteLoja equals the flag.
                                            query = query.Where(r => r.IndicaClienteLoja == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaClienteLoja differs from the
                                            // flag.
                                            query = query.Where(r => r.IndicaClienteLoja != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "IndicaDivergencia" do Metadata

                    // Boolean section for IndicaDivergencia, also reached through the shared
                    // "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaDivergencia" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaDivergencia equals the flag.
                                            query = query.Where(r => r.IndicaDivergencia == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaDivergencia differs from the
                                            // flag.
                                            query = query.Where(r => r.IndicaDivergencia != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "IndicaFuncionario" do Metadata

                    // Boolean section for IndicaFuncionario, also reached through the shared
                    // "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaFuncionario" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" have cases.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // true keeps rows flagged as employees.
                                            query = query.Where(r => r.IndicaFuncionario == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaFuncionario differs from the
                                            // flag.
                                            query = query.Where(r => r.IndicaFuncionario != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "IndicaLoyalty" do Metadata

                    // Boolean section for IndicaLoyalty, also reached through the shared "null"
                    // alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaLoyalty" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaLoyalty equals the flag.
                                            query = query.Where(r => r.IndicaLoyalty == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaLoyalty differs from the
                                            // flag.
                                            query = query.Where(r => r.IndicaLoyalty != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "IndicaProspect" do Metadata

                    // Boolean section for IndicaProspect, also reached through the shared "null"
                    // alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaProspect" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" narrow this flag.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaProspect equals the flag.
                                            query = query.Where(r => r.IndicaProspect == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaProspect differs from the
                                            // flag.
                                            query = query.Where(r => r.IndicaProspect != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "IndicaVendedorLoja" do Metadata

                    // Boolean section for IndicaVendedorLoja, also reached through the shared
                    // "null" alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaVendedorLoja" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaVendedorLoja equals the flag.
                                            query = query.Where(r => r.IndicaVendedorLoja == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose IndicaVendedorLoja differs from the
                                            // flag.
                                            query = query.Where(r => r.IndicaVendedorLoja != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "Latitude" do Metadata

                    // Latitude is handled like the boolean sections: it is reached by its name or
                    // the shared "null" alias, and compared with a nullable bool.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Latitude" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds no Latitude filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" have cases, so no range comparison is applied
                                // here.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Unboxing needs a boxed bool; a numeric value throws
                                            // InvalidCastException.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose Latitude equals the given flag.
                                            query = query.Where(r => r.Latitude == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose Latitude differs from the given
                                            // flag.
                                            query = query.Where(r => r.Latitude != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "Logradouro" do Metadata

                    // Matches "Logradouro" or "CLIENTES_VAREJO.ENDERECO".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Logradouro" || e.Value.ToString() == "CLIENTES_VAREJO.ENDERECO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value reads.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must directly follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank street criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the street text is converted below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%Paulista%" becomes Contains with "Paulista".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%Sul" becomes EndsWith with "Sul".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "Av%" becomes StartsWith with "Av".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The cleaned text replaces value.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Unsupported operators add nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the street.
                                            query = query.Where(r => r.Logradouro == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Logradouro != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps streets whose text includes the
                                            // fragment.
                                            query = query.Where(r => r.Logradouro.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Logradouro.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.Logradouro.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "Longitude" do Metadata

                    // Longitude, like Latitude, is reached by name or the shared "null" alias and
                    // compared as a nullable bool.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Longitude" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds no Longitude filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose Longitude equals the flag.
                                            query = query.Where(r => r.Longitude == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose Longitude differs from the flag.
                                            query = query.Where(r => r.Longitude != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "LxEstadoCivil" do Metadata

                    // Matches "LxEstadoCivil" or "CLIENTES_VAREJO.ESTADO_CIVIL". This is a
                    // byte-valued property and the only section so far with ordering operators.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxEstadoCivil" || e.Value.ToString() == "CLIENTES_VAREJO.ESTADO_CIVIL")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value reads.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow in order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // No Like rewriting happens for this numeric field, so "Like"
                                // falls through and adds nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Unboxing to byte? requires a boxed byte. A value
                                            // boxed as int, even 2, throws InvalidCastException.
                                            byte? findByte = (byte?)value;
                                            // Exact numeric match on the marital-status code.
                                            query = query.Where(r => r.LxEstadoCivil == findByte);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            byte? findByte = (byte?)value;
                                            // Keeps rows whose code differs from the given one.
                                            query = query.Where(r => r.LxEstadoCivil != findByte);
                                            break;
                                        }
                                    // Ordering on the code: "<" with 3 keeps rows holding 0, 1 or
                                    // 2.
                                    case "<":
                                        {
                                            byte? findByte = (byte?)value;
                                            // Strictly less than the given code.
                                            query = query.Where(r => r.LxEstadoCivil < findByte);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            byte? findByte = (byte?)value;
                                            // Less than or equal: "<=" with 3 also keeps 3.
                                            query = query.Where(r => r.LxEstadoCivil <= findByte);
                                            break;
                                        }
                                    case ">":
                                        {
                                            byte? findByte = (byte?)value;
                                            // Strictly greater than the given code.
                                            query = query.Where(r => r.LxEstadoCivil > findByte);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            byte? findByte = (byte?)value;
                                            // Greater than or equal to the given code.
                                            query = query.Where(r => r.LxEstadoCivil >= findByte);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "LxSexo" do Metadata

                    // Matches "LxSexo" or "CLIENTES_VAREJO.SEXO". The property is text, so it
                    // follows the string pattern.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxSexo" || e.Value.ToString() == "CLIENTES_VAREJO.SEXO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like is rewritten to a string method, as for the other text
                                // fields.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // value now holds the cleaned pattern.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Only the five text operators have cases.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact text equality; "F" and "f" are compared as the
                                            // provider compares text.
                                            query = query.Where(r => r.LxSexo == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.LxSexo != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps rows whose LxSexo includes the
                                            // fragment.
                                            query = query.Where(r => r.LxSexo.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.LxSexo.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.LxSexo.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "LxStatusCrmPfj" do Metadata

                    // Matches "LxStatusCrmPfj" or "CLIENTES_VAREJO.STATUS". This is a short-valued
                    // property with ordering operators.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusCrmPfj" || e.Value.ToString() == "CLIENTES_VAREJO.STATUS")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow in order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank status criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // No Like handling, so only the six comparison operators narrow
                                // the query.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Unboxing to short? requires a boxed short. A value
                                            // boxed as int throws InvalidCastException.
                                            short? findShort = (short?)value;
                                            // Exact match on the status code.
                                            query = query.Where(r => r.LxStatusCrmPfj == findShort);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            short? findShort = (short?)value;
                                            // Keeps rows whose status differs from the given code.
                                            query = query.Where(r => r.LxStatusCrmPfj != findShort);
                                            break;
                                        }
                                    case "<":
                                        {
                                            short? findShort = (short?)value;
                                            // "<" with 5 keeps status codes below 5.
                                            query = query.Where(r => r.LxStatusCrmPfj < findShort);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            short? findShort = (short?)value;
                                            // "<=" with 5 also keeps status 5.
                                            query = query.Where(r => r.LxStatusCrmPfj <= findShort);
                                            break;
                                        }
                                    case ">":
                                        {
                                            short? findShort = (short?)value;
                                            // ">" with 5 keeps codes above 5.
                                            query = query.Where(r => r.LxStatusCrmPfj > findShort);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            short? findShort = (short?)value;
                                            // ">=" with 5 keeps 5 and above.
                                            query = query.Where(r => r.LxStatusCrmPfj >= findShort);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "LxTipoLogradouro" do Metadata

                    // Matches "LxTipoLogradouro" or "CLIENTES_VAREJO.TIPO_LOGRADOURO".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxTipoLogradouro" || e.Value.ToString() == "CLIENTES_VAREJO.TIPO_LOGRADOURO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like on the street-type text is converted below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // Both ends wild selects Contains.
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // Leading wildcard selects EndsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // Otherwise StartsWith.
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The cleaned text replaces value.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Unsupported operators add nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Exact equality on the street-type text.
                                            query = query.Where(r => r.LxTipoLogradouro == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.LxTipoLogradouro != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps rows whose type text includes the
                                            // fragment.
                                            query = query.Where(r => r.LxTipoLogradouro.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.LxTipoLogradouro.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.LxTipoLogradouro.EndsWith(findString));
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "NaoPodePontuar" do Metadata

                    // Boolean section for NaoPodePontuar, also reached through the shared "null"
                    // alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NaoPodePontuar" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion adds nothing.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Equality and inequality only.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose NaoPodePontuar equals the flag.
                                            query = query.Where(r => r.NaoPodePontuar == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose NaoPodePontuar differs from the
                                            // flag.
                                            query = query.Where(r => r.NaoPodePontuar != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "NaoPodeTrocar" do Metadata

                    // Boolean section for NaoPodeTrocar, also reached through the shared "null"
                    // alias.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NaoPodeTrocar" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank criterion is skipped.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only "==" and "!=" have cases.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // The value must be a boxed bool.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose NaoPodeTrocar equals the flag.
                                            query = query.Where(r => r.NaoPodeTrocar == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose NaoPodeTrocar differs from the
                                            // flag.
                                            query = query.Where(r => r.NaoPodeTrocar != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "NaoPodeUsarIxrano" do Metadata

                    // A Field entry naming NaoPodeUsarIxrano filters on a nullable boolean, and
                    // only == and != have cases.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NaoPodeUsarIxrano" || e.Value.ToString() == "null")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before reading the operator and value for this flag.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow the Field in order.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A null value adds no filter for NaoPodeUsarIxrano.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Any operator other than the two cases adds nothing.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            // Unboxing requires a boxed bool; other types throw
                                            // InvalidCastException.
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose NaoPodeUsarIxrano equals the flag.
                                            query = query.Where(r => r.NaoPodeUsarIxrano == findBool);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            bool? findBool = (bool?)value;
                                            // Keeps rows whose NaoPodeUsarIxrano differs from the
                                            // flag.
                                            query = query.Where(r => r.NaoPodeUsarIxrano != findBool);
                                            break;
                                        }
                                }
                                
                                
                                
                            }
                        }

                    }                    
#endregion

#region Resolução da busca pelo campo "RazaoSocialNomeCompleto" do Metadata

                    // Matches "RazaoSocialNomeCompleto" or "CLIENTES_VAREJO.CLIENTE_VAREJO". This
                    // is the last section, after which the next EntitySearch entry is processed.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "RazaoSocialNomeCompleto" || e.Value.ToString() == "CLIENTES_VAREJO.CLIENTE_VAREJO")))
                    {
                        // Busca posição dentro da Lista
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Bounds check before the operator and value reads.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Operator and Value must follow the Field.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                // Operador
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                // Valor
                                object value = entitySearch.Expressions[i + 2].Value;

                                // A blank name criterion adds no filter.
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Name searches typically arrive as Like patterns, which are
                                // rewritten below.
                                if (op == "Like") 
	                            {
                                    string preProcessValue = value.ToString();
                                
                                    #region Identificação do "Contains", "StartsWith", "EndsWith"

                                    // "%Silva%" becomes Contains with "Silva".
                                    if (preProcessValue.Right(1) == "%" && preProcessValue.Left(1) == "%")
                                	{
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "Contains";
                                	}
                                    else if (preProcessValue.Left(1) == "%")
                                	{
                                        // "%Silva" becomes EndsWith with "Silva".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "EndsWith";
                                	}
                                    else
                                	{
                                        // "Ana%", or plain "Ana", becomes StartsWith with "Ana".
                                        preProcessValue = preProcessValue.Replace("%", "");
                                        op = "StartsWith";
                                	}

                                    // The cleaned text replaces value.
                                    value = preProcessValue;

                                    #endregion
	                            }

                                // Operators without a case leave the name unfiltered.
                                switch (op)
                                {
                                    case "==":
	                                    {
                                            string findString = (string)value;
                                            // Whole-text equality with the full name.
                                            query = query.Where(r => r.RazaoSocialNomeCompleto == findString);
                                            break;
	                                    }
                                    case "!=":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.RazaoSocialNomeCompleto != findString);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string findString = (string)value;
                                            // Contains keeps names that include the fragment
                                            // anywhere.
                                            query = query.Where(r => r.RazaoSocialNomeCompleto.Contains(findString));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.RazaoSocialNomeCompleto.StartsWith(findString));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string findString = (string)value;
                                            query = query.Where(r => r.RazaoSocialNomeCompleto.EndsWith(findString));
                                            break;
                                        }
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
