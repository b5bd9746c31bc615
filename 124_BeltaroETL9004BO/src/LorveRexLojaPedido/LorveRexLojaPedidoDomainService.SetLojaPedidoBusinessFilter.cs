/*
 * Narrows a LojaPedido query using a list of search criteria, and exposes a paged query operation.
 * SetLojaPedidoBusinessFilter walks every EntitySearch for "LojaPedido". In each one it finds
 * Field entries that name FiltroRep or TabelaRep, or the expression text matching them. It reads
 * the Operator and Value entries that follow, turns SQL-style Like patterns into Contains,
 * StartsWith or EndsWith, and adds a Where clause to the caller's query. GetJsonPagedLojaPedido
 * passes the serialized search and paging values to GetPagedLojaPedido.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.ETL9004.BO;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// The query is passed by ref, so each added Where replaces the caller's query and stacks
        /// on the earlier ones, joining all matched criteria with AND. If nothing matches, the
        /// query is left unchanged.
        /// </summary>
        [Ignore]
        private void SetLojaPedidoBusinessFilter(ref IQueryable<LojaPedido> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds no filter at all.
            if (entitySearchList.Count > 0)
            {
                // These three are shared by both field loops and are set again for each matching
                // Field entry.
                int indexOf;
                string @operator;
                object value;
                // Searches aimed at any other entity name are skipped.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaPedido"))
                {
                    //-- filtros padrões
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL_ORIGEM=' + LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO.PEDIDO)).Trim()")))
                    {
                        // Expressions is a flat list in which a Field entry is followed by its
                        // Operator entry and then its Value entry, so the position of the Field
                        // locates the other two.
                        indexOf = entitySearch.Expressions.IndexOf(expression);
                        // Both following entries must exist and come in the order Operator, Value,
                        // or the Field is ignored. For example, with Count 3 and the Field at 0, 0
                        // + 2 < 3 passes; with Count 2 it fails.
                        if (indexOf + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                        {
                            @operator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                            value     = entitySearch.Expressions[indexOf + 2].Value;
                            // A null or empty value adds no filter for this Field.
                            if (!value.IsNullOrEmpty())
                            {
                                //-- verifica se é Like antes de jogar pra Linq
                                if (@operator == "Like")
                                {
                                    string aux = value.ToString();
                                    // Examples: "%abc%" becomes Contains "abc", and "%abc" becomes
                                    // EndsWith "abc". Both "abc%" and a plain "abc" become
                                    // StartsWith "abc". Replace removes every %, including inner
                                    // ones, so "a%b%" becomes StartsWith "ab".
                                    if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                    {
                                        aux       = aux.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (aux.Left(1) == "%")
                                    {
                                        aux       = aux.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else
                                    {
                                        aux       = aux.Replace("%", "");
                                        @operator = "StartsWith";
                                    }

                                    value = aux;
                                }

                                // Only these five operator strings add a filter. Any other
                                // operator, such as ">", is ignored. If the value is not a string,
                                // the cast throws InvalidCastException.
                                switch (@operator)
                                {
                                    case "==":
                                        // The value is copied into a local string so the lambda
                                        // captures a typed variable that LINQ to Entities can send
                                        // as a query parameter.
                                        var tmpFiltroRep1 = (System.String)(value);
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (System.String)(value);
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (System.String)(value);
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (System.String)(value);
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (System.String)(value);
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same steps as the FiltroRep loop, applied to TabelaRep. The field is matched
                    // by name or by the quoted table-name text.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_PEDIDO'")))
                    {
                        indexOf = entitySearch.Expressions.IndexOf(expression);
                        // The same Field, Operator, Value layout and bounds check apply here.
                        if (indexOf + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                        {
                            @operator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                            value     = entitySearch.Expressions[indexOf + 2].Value;
                            // An empty or null value again leaves the query untouched.
                            if (!value.IsNullOrEmpty())
                            {
                                //-- verifica se é Like antes de jogar pra Linq
                                if (@operator == "Like")
                                {
                                    string aux = value.ToString();
                                    if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                    {
                                        aux       = aux.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (aux.Left(1) == "%")
                                    {
                                        aux       = aux.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else
                                    {
                                        aux       = aux.Replace("%", "");
                                        @operator = "StartsWith";
                                    }

                                    value = aux;
                                }

                                // Unlisted operators fall through without adding a Where clause.
                                switch (@operator)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (System.String)(value);
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (System.String)(value);
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (System.String)(value);
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (System.String)(value);
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (System.String)(value);
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The two authorization attributes are applied to this operation. HasSideEffects = false
        /// marks it as a read-only query, which RIA Services allows to be called with HTTP GET.
        /// </summary>
        [LojaPedidoQueryCustomAuthorizationAuto()]
        [LojaPedidoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedido> GetJsonPagedLojaPedido(string serializedEntitySearch, int skip, int take)
        {
            // Returns the result of GetPagedLojaPedido unchanged, with the same search text and
            // paging values.
            return this.GetPagedLojaPedido(serializedEntitySearch, skip, take);
        }
    }
}
