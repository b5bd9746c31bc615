/*
 * Serves a filtered query over LJ_ETL_MONITOR_DETALHES rows and adds month and year conditions to
 * LjEtlFilter queries. A serialized list of EntitySearch objects is turned into an Entity SQL
 * predicate with parameters, applied to the object set and projected into LjEtlMonitorDetalhes
 * before a business filter runs. The business filter for LjEtlFilter reads Field, Operator and
 * Value triples from each matching search and appends a typed Where for Mes or Ano. All the
 * filtering composes a deferred IQueryable, so nothing reaches the database until the caller
 * enumerates the result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.POS9502.EDM;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    /// <summary>
    /// Domain service relacionado a entidades que estão na API do POS9502
    /// </summary>
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        #region Query with Side Effects
        // Métodos de query com side effects para realizar filtros baseados em EntitySearch serão criados aqui.
        [Query(HasSideEffects = true)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization()]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, so the query then returns every row
            // instead of failing during deserialization.
            List<EntitySearch> entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearchWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names are mapped to their filter data keys for LjEtlMonitorDetalhes, and only
            // this mapped copy feeds the Entity SQL builder; the business filter later receives
            // the untouched list.
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlMonitorDetalhes));
            ObjectQuery<LJ_ETL_MONITOR_DETALHES> _objectSetLjEtlMonitorDetalhes;
            // The builder fills entitySearchWhere and adds ObjectParameter entries to parameters,
            // using "it", the Entity SQL alias for the current row, as the prefix in the generated
            // predicate.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref entitySearchWhere, parameters, string.Empty, "it");
            // With no search criteria the string stays empty; "true" keeps the Where call valid
            // and matches all rows.
            if (entitySearchWhere.IsNullOrEmpty())
            {
                entitySearchWhere = "true";
            }
            // The predicate string and its parameters go together to ObjectQuery.Where, so the
            // parameter names the builder wrote into the string must match the ObjectParameter
            // list.
            _objectSetLjEtlMonitorDetalhes = ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(entitySearchWhere, parameters.ToArray());
            // DataHoraUltimoPing, DescEtlTipo and Uf are set to empty strings and DiaId and
            // Empresa to zero here, so the rows never supply them and filters on them see only
            // these constants.
            IQueryable<LjEtlMonitorDetalhes> result = _objectSetLjEtlMonitorDetalhes.Select(entity0 => new LjEtlMonitorDetalhes()
            {
                Ano = entity0.ANO,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraUltimoPing = "",
                DataProcesso = entity0.DATA_PROCESSO,
                DescEtlTipo = "",
                Dia = entity0.DIA,
                DiaId = 0,
                Empresa = 0,
                Filial = entity0.FILIAL,
                Id = entity0.ID,
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                IdEtlProcesso = entity0.ID_ETL_PROCESSO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Mensagem = entity0.MENSAGEM,
                Mes = entity0.MES,
                Origem = entity0.ORIGEM,
                StatusMovimento = entity0.STATUS_MOVIMENTO,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                Uf = ""
            });
            // Passed by ref so the business filter can replace the query with a further filtered
            // one before it is returned.
            SetLjEtlMonitorDetalhesBusinessFilter(ref result, entitySearchList);
            return result;
        }
        #endregion Query with Side Effects

        /// <summary>
        /// Marked to be ignored so the domain service does not expose this helper as an operation;
        /// it only narrows a query it receives.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLjEtlFilterBusinessFilter(ref IQueryable<LjEtlFilter> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only searches named "LjEtlFilter" are considered; searches for other entities
                // are skipped.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlFilter"))
                {
                    #region Parte do código que trata do campo Mes
                    // A Field whose value is "Mes" or the literal "''" is processed here. Each
                    // expression list is read as Field, Operator, Value triples in that order.
                    foreach (EntitySearchExpression expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Mes" || e.Value.ToString() == "''")))
                    {
                        // IndexOf returns the first matching position, and the Operator and Value
                        // are looked up right after it.
                        int fieldIndex = entitySearch.Expressions.IndexOf(expressionField);
                        // Guards against a Field at the end of the list or out of order. Example:
                        // [Field "Mes", Operator ">=", Value 3] gives index 0, 0 + 2 < 3 holds,
                        // and the condition Mes >= 3 is added.
                        if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            var operatorComparision = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                            var filterValue = entitySearch.Expressions[fieldIndex + 2].Value;
                            // Null or empty values add no condition, so an empty text box does not
                            // filter on Mes.
                            if (!filterValue.IsNullOrEmpty())
                            {
                                switch (operatorComparision)
                                {
                                    case "==":
                                        // The value must be a boxed int; the cast throws
                                        // InvalidCastException for a boxed long, string or other
                                        // type. Each case declares its own local inside the loop,
                                        // so every appended Where keeps the value from its own
                                        // iteration when the query later runs.
                                        int tmpMes1 = (int)filterValue;
                                        query = query.Where(r => r.Mes == tmpMes1);
                                        break;
                                    case "!=":
                                        int tmpMes2 = (int)filterValue;
                                        query = query.Where(r => r.Mes != tmpMes2);
                                        break;
                                    case "<":
                                        int tmpMes3 = (int)filterValue;
                                        query = query.Where(r => r.Mes < tmpMes3);
                                        break;
                                    case "<=":
                                        int tmpMes4 = (int)filterValue;
                                        query = query.Where(r => r.Mes <= tmpMes4);
                                        break;
                                    case ">":
                                        int tmpMes5 = (int)filterValue;
                                        query = query.Where(r => r.Mes > tmpMes5);
                                        break;
                                    case ">=":
                                        int tmpMes6 = (int)filterValue;
                                        query = query.Where(r => r.Mes >= tmpMes6);
                                        break;
                                    // Operators outside the six comparisons add no condition and
                                    // are silently skipped.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion Parte do código que trata do campo Mes

                    #region Parte do código que trata do campo Ano
                    // The Ano block repeats the Mes logic. A Field with value "''" also matches
                    // here, so one such triple adds a condition on both Mes and Ano.
                    foreach (EntitySearchExpression expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ano" || e.Value.ToString() == "''")))
                    {
                        int fieldIndex = entitySearch.Expressions.IndexOf(expressionField);
                        // Same bounds and order check as for Mes: the Operator must directly
                        // follow the Field, and the Value must come right after the Operator.
                        if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            var operatorComparision = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                            var filterValue = entitySearch.Expressions[fieldIndex + 2].Value;
                            if (!filterValue.IsNullOrEmpty())
                            {
                                switch (operatorComparision)
                                {
                                    case "==":
                                        // Same unboxing rule as Mes: a non-int value throws here,
                                        // before any query runs.
                                        int tmpAno1 = (int)filterValue;
                                        query = query.Where(r => r.Ano == tmpAno1);
                                        break;
                                    case "!=":
                                        int tmpAno2 = (int)filterValue;
                                        query = query.Where(r => r.Ano != tmpAno2);
                                        break;
                                    case "<":
                                        int tmpAno3 = (int)filterValue;
                                        query = query.Where(r => r.Ano < tmpAno3);
                                        break;
                                    case "<=":
                                        int tmpAno4 = (int)filterValue;
                                        query = query.Where(r => r.Ano <= tmpAno4);
                                        break;
                                    case ">":
                                        int tmpAno5 = (int)filterValue;
                                        query = query.Where(r => r.Ano > tmpAno5);
                                        break;
                                    case ">=":
                                        int tmpAno6 = (int)filterValue;
                                        query = query.Where(r => r.Ano >= tmpAno6);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion Parte do código que trata do campo Ano
                }
            }
        }
    }
}
