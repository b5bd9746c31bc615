/*
 * Narrows LojaPedido queries using client-supplied search descriptors, and exposes a paged query
 * for JSON clients. SetLojaPedidoBusinessFilter looks at each LojaPedido search entry for Field
 * expressions that name FiltroRep or TabelaRep. Each such field must be followed by an Operator
 * expression and then a Value expression. Like patterns are rewritten as Contains, StartsWith or
 * EndsWith. Each match adds a Where clause to the caller's query through the ref parameter, so all
 * matched conditions must hold together. GetJsonPagedLojaPedido passes its arguments unchanged to
 * GetPagedLojaPedido.
 */
using Beltaro.Data;
using Beltaro.ETL9002.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    [LjEtlLojaPedidoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. The query is passed
        /// by ref so the caller gets back the query with the Where clauses added. The search list
        /// itself is only read, never changed.
        /// </summary>
        [Ignore]
        private void SetLojaPedidoBusinessFilter(ref IQueryable<LojaPedido> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged. A null list is not allowed here, because
            // Count is read before any other check.
            if (entitySearchList.Count > 0)
            {
				int entitySearchExpressionIndex;
                // Entries for other entity names are skipped. If several LojaPedido entries are
                // present, each one adds its own filters.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaPedido"))
                {
                    // A field is accepted either by its property name or by the SQL-style
                    // expression text used for FiltroRep. Every matching Field expression in the
                    // entry produces a separate filter.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL_ORIGEM=' + LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO.PEDIDO)).Trim()")))
                    {
                        // The index locates this Field so the Operator and Value expressions that
                        // directly follow it can be read.
                        entitySearchExpressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // The code expects three expressions in a row: Field, Operator, Value. For
                        // a Field at index 0, a list of 3 passes the check because 0 + 2 < 3. A
                        // list of 2 fails it, and that field is skipped without any filter.
                        if (entitySearchExpressionIndex + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" &&
                            entitySearch.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                        {
                            string searchOperator = entitySearch.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                            object searchValue = entitySearch.Expressions[entitySearchExpressionIndex + 2].Value;

                            // Values rejected by IsNullOrEmpty add no condition, so an empty
                            // search value does not restrict the results.
                            if (!searchValue.IsNullOrEmpty())
                            {
                                // A Like value is turned into a string, and its % wildcards decide
                                // which string method replaces the Like operator.
                                if (searchOperator == "Like")
                                {
                                    string searchValueString = searchValue.ToString();
                                    // Example: "%abc%" becomes Contains "abc". Replace removes
                                    // every %, including ones in the middle, so "%a%b%" becomes
                                    // Contains "ab".
                                    if (searchValueString.Right(1) == "%" && searchValueString.Left(1) == "%")
                                    {
                                        searchValueString = searchValueString.Replace("%", "");
                                        searchOperator = "Contains";
                                    }
                                    else if (searchValueString.Left(1) == "%")
                                    {
                                        // Example: "%abc" becomes EndsWith "abc".
                                        searchValueString = searchValueString.Replace("%", "");
                                        searchOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch handles "abc%" and also values with no % at
                                        // all. So Like "abc" becomes StartsWith "abc" rather than
                                        // an exact match.
                                        searchValueString = searchValueString.Replace("%", "");
                                        searchOperator = "StartsWith";
                                    }
                                    searchValue = searchValueString;
                                }

                                // Operators not listed below, such as "<" or ">", fall through and
                                // add no filter.
                                switch (searchOperator)
                                {
                                    case "==":
                                        #region COMPARAÇÃO IGUAL
                                        // Each switch section declares its own local because all
                                        // sections share one scope, so the names must differ. The
                                        // (string) cast requires the Value to be a string for ==
                                        // and !=. Like values were already converted to a string
                                        // above.
                                        string tmpFiltroRep1 = (string)searchValue;
                                        // The local is captured by the lambda, which LINQ to
                                        // Entities sends as a query parameter.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        #endregion
                                        break;
                                    case "!=":
                                        #region COMPARAÇÃO DIFERENTE 
                                        string tmpFiltroRep2 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        #endregion
                                        break;
                                    case "Contains":
                                        #region COMPARAÇÃO CONTENDO
                                        string tmpFiltroRep7 = (string)searchValue;
                                        // LINQ to Entities translates Contains, StartsWith and
                                        // EndsWith into SQL LIKE comparisons on FiltroRep.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        #endregion
                                        break;
                                    case "StartsWith":
                                        #region COMPARAÇÃO INICIADO COM
                                        string tmpFiltroRep8 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        #endregion
                                        break;
                                    case "EndsWith":
                                        #region COMPARAÇÃO TERMINADO COM
                                        string tmpFiltroRep9 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        #endregion
                                        break;
                                }
                            }
                        }
                    }

                    // The same steps are applied to TabelaRep, matched by its property name or by
                    // the quoted table-name literal. These filters are added after the FiltroRep
                    // ones, so both sets must hold.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_PEDIDO'")))
                    {
                        entitySearchExpressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchExpressionIndex + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[entitySearchExpressionIndex + 1].Name == "Operator" &&
                            entitySearch.Expressions[entitySearchExpressionIndex + 2].Name == "Value")
                        {
                            // As for FiltroRep, the Operator text is read with ToString(), so a
                            // null Operator value cannot be handled here.
                            string searchOperator = entitySearch.Expressions[entitySearchExpressionIndex + 1].Value.ToString();
                            object searchValue = entitySearch.Expressions[entitySearchExpressionIndex + 2].Value;

                            if (!searchValue.IsNullOrEmpty())
                            {
                                if (searchOperator == "Like")
                                {
                                    string searchValueString = searchValue.ToString();
                                    if (searchValueString.Right(1) == "%" && searchValueString.Left(1) == "%")
                                    {
                                        searchValueString = searchValueString.Replace("%", "");
                                        searchOperator = "Contains";
                                    }
                                    else if (searchValueString.Left(1) == "%")
                                    {
                                        searchValueString = searchValueString.Replace("%", "");
                                        searchOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        searchValueString = searchValueString.Replace("%", "");
                                        searchOperator = "StartsWith";
                                    }
                                    searchValue = searchValueString;
                                }

                                // This switch follows the same operator rules as the FiltroRep
                                // switch. Any other operator adds no TabelaRep condition.
                                switch (searchOperator)
                                {
                                    case "==":
                                        #region COMPARAÇÃO IGUAL
                                        string tmpTabelaRep1 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        #endregion
                                        break;
                                    case "!=":
                                        #region COMPARAÇÃO DIFERENTE 
                                        string tmpTabelaRep2 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        #endregion
                                        break;
                                    case "Contains":
                                        #region COMPARAÇÃO CONTENDO
                                        string tmpTabelaRep7 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        #endregion
                                        break;
                                    case "StartsWith":
                                        #region COMPARAÇÃO INICIADO COM
                                        string tmpTabelaRep8 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        #endregion
                                        break;
                                    case "EndsWith":
                                        #region COMPARAÇÃO TERMINADO COM
                                        string tmpTabelaRep9 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        #endregion
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The custom authorization attribute guards this query. HasSideEffects = false marks it as
        /// read-only, which lets clients call it with an HTTP GET.
        /// </summary>
        [LojaPedidoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedido> GetJsonPagedLojaPedido(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search text, skip and take are passed through unchanged. Paging and
            // the handling of the search text are left to GetPagedLojaPedido.
            return this.GetPagedLojaPedido(serializedEntitySearch, skip, take);
        }
    }
}

namespace Beltaro.ETL9002.EDM
{
}    
