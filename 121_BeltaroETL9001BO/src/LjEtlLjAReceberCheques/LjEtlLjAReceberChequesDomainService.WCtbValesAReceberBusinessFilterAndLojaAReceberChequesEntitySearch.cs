/*
 * Narrows a query of WCtbValesAReceber rows from a list of EntitySearch items. Each item holds a
 * flat list of expressions, read as Field, Operator, Value triples. Only searches named
 * WCtbValesAReceber count, and only fields naming FiltroRep or TabelaRep, or the expression text
 * given for them. Each accepted triple appends one Where, so all conditions combine with AND, and
 * a Like operator is first rewritten by its % marks. The query is passed by ref, so the caller
 * holds the narrowed query afterwards; the public JSON query passes its text on to
 * GetLojaAReceberChequesByEntitySearch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public partial class LjEtlLjAReceberChequesDomainService
    {
        /// <summary>
        /// Seta o filtro de negócio da entidade WCtbValesAReceber atraves das EntitySearchs enviadas
        /// </summary>
        /// <param name="query">Consulta</param>
        /// <param name="entitySearchList">Lista de pesquisas de entidades</param>
        [Ignore]
        private void SetWCtbValesAReceberBusinessFilter(ref IQueryable<WCtbValesAReceber> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched; a null list throws here when Count is
            // read.
            if (entitySearchList.Count > 0)
            {
                // Filtra somente os itens de pesquisa da entidade em questão
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "WCtbValesAReceber"))
                {
                    // Filtro por FiltroRep
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CHEQUE_CARTAO=' + W_CTB_VALES_A_RECEBER.CHEQUE_CARTAO")))
                    {
                        // The field's position is found so the operator and value can be read from
                        // the two entries right after it; a field without a following Operator and
                        // Value pair is skipped.
                        int i = es.Expressions.IndexOf(ese);

                        // Verifica se a próxima expressão é um operador e se não é a última expressão
                        if (i + 2 < es.Expressions.Count && es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                        {
                            // The operator is kept as text and is replaced below when it is Like.
                            String sOperator = es.Expressions[i + 1].Value.ToString();

                            // A null value, or one that IsNullOrEmpty reports as empty, adds no
                            // condition for this triple.
                            if (es.Expressions[i + 2].Value != null && !es.Expressions[i + 2].Value.IsNullOrEmpty())
                            {
                                // filtro is declared inside the loop body, so each Where lambda
                                // captures its own variable and later triples cannot change
                                // conditions already added.
                                object filtro = es.Expressions[i + 2].Value;

                                // A Like pattern is rewritten into one of the three string
                                // operators the switch handles.
                                if (sOperator == "Like")
                                {
                                    string sFiltro = filtro.ToString();

                                    // When Right(1) and Left(1) both yield %, the match is
                                    // anywhere in the text: for "%123%" every % is removed,
                                    // leaving "123" with Contains.
                                    if (sFiltro.Right(1) == "%" && sFiltro.Left(1) == "%")
                                    {
                                        sFiltro = sFiltro.Replace("%", "");
                                        sOperator = "Contains";
                                    }
                                    else if (sFiltro.Left(1) == "%")
                                    {
                                        // Only Left(1) yields %: "%123" becomes "123" matched with
                                        // EndsWith.
                                        sFiltro = sFiltro.Replace("%", "");
                                        sOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern, including one with no % at all,
                                        // becomes StartsWith, so "123%" and "123" both give "123".
                                        // Replace removes every %, interior ones too, so "1%3"
                                        // becomes "13".
                                        sFiltro = sFiltro.Replace("%", "");
                                        sOperator = "StartsWith";
                                    }

                                    // The stripped text replaces the original value so the switch
                                    // below casts a string.
                                    filtro = sFiltro;
                                }

                                // Operators other than the five listed fall through and add no
                                // condition.
                                switch (sOperator)
                                {
                                    case "==":
                                        // Each case chains a new Where onto query, so with two
                                        // FiltroRep triples a row must satisfy both.
                                        query = query.Where(r => r.FiltroRep == (string)filtro);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != (string)filtro);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains((string)filtro));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith((string)filtro));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith((string)filtro));
                                        break;
                                }
                            }
                        }
                    }

                    // Filtro por TabelaRep
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'A_RECEBER_CHEQUES'")))
                    {
                        // The TabelaRep block repeats the FiltroRep steps: the triple is located
                        // by position, empty values are skipped and Like is rewritten the same
                        // way.
                        int i = es.Expressions.IndexOf(ese);

                        // Verifica se a próxima expressão é um operador e se não é a última expressão
                        if (i + 2 < es.Expressions.Count && es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                        {
                            String sOperator = es.Expressions[i + 1].Value.ToString();

                            if (es.Expressions[i + 2].Value != null && !es.Expressions[i + 2].Value.IsNullOrEmpty())
                            {
                                object filtro = es.Expressions[i + 2].Value;

                                if (sOperator == "Like")
                                {
                                    string sFiltro = filtro.ToString();

                                    // "%CH%" gives Contains "CH" against TabelaRep, following the
                                    // same rule as FiltroRep above.
                                    if (sFiltro.Right(1) == "%" && sFiltro.Left(1) == "%")
                                    {
                                        sFiltro = sFiltro.Replace("%", "");
                                        sOperator = "Contains";
                                    }
                                    else if (sFiltro.Left(1) == "%")
                                    {
                                        sFiltro = sFiltro.Replace("%", "");
                                        sOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        sFiltro = sFiltro.Replace("%", "");
                                        sOperator = "StartsWith";
                                    }

                                    filtro = sFiltro;
                                }

                                // Only the compared column differs from the FiltroRep switch;
                                // conditions added here are ANDed with any FiltroRep conditions
                                // already on query.
                                switch (sOperator)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == (string)filtro);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != (string)filtro);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains((string)filtro));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith((string)filtro));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith((string)filtro));
                                        break;
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Retorna uma consulta de registros de LojaAReceberCheques atraves das pesquisas de entidades passadas como parametro
        /// </summary>
        /// <param name="serializedEntitySearch">Texto em JSON contendo uma ou mais pesquisas de entidades serializadas (EntitySearch) </param>
        [Query(HasSideEffects = false)]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        [LojaAReceberChequesQueryCustomAuthorization]
        public IQueryable<LojaAReceberCheques> GetJsonLojaAReceberChequesByEntitySearch(string serializedEntitySearch)
        {
            // The JSON text is passed on unchanged, and the result is returned still composable as
            // an IQueryable.
            return GetLojaAReceberChequesByEntitySearch(serializedEntitySearch);
        }
    }

}
