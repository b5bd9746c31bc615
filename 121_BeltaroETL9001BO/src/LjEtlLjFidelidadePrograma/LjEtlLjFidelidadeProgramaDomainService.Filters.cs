namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        /// <summary>
        /// Narrows a programme query by the replication key fields (FiltroRep, TabelaRep), which are
        /// computed and so not filtered by the entity search's SQL, as the price tables' filter does.
        /// </summary>
        [Ignore()]
        private void SetLjFidelidadeProgramaBusinessFilter(ref IQueryable<LjFidelidadePrograma> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjFidelidadePrograma"))
                {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_FIDELIDADE_PROGRAMA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA)).Trim()")))
                    {
                        var index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                if (filterOperator == "Like")
                                {
                                    string stringvalue = value.ToString();
                                    if (stringvalue.Right(1) == "%" && stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    value = stringvalue;
                                }
                                switch (filterOperator)
                                {
                                    case "==":
                                        string tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_FIDELIDADE_PROGRAMA'")))
                    {
                        var index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (filterOperator == "Like")
                                {
                                    string stringvalue = value.ToString();
                                    if (stringvalue.Right(1) == "%" && stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    value = stringvalue;
                                }

                                switch (filterOperator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>The points found by a search, without associations (points have none).</summary>
        [Query(HasSideEffects = true)]
        [LjFidelidadePontoQueryCustomAuthorization]
        [LjFidelidadePontoQueryCustomAuthorizationAuto]
        public IQueryable<LjFidelidadePonto> GetLjFidelidadePontoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLjFidelidadePontoByEntitySearch(serializedEntitySearch);
        }
    }
}
