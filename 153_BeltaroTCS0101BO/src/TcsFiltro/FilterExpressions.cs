using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// One comparison of a stored filter, as the filter screens edit it. A filter keeps its search in
    /// TCS_FILTRO.COMANDO_FILTRO as a serialized List&lt;EntitySearch&gt; (the form every service takes as
    /// serializedEntitySearch); each comparison of it (Field, Operator, Value, joined to the one before
    /// by Condition) is one FilterExpressions, numbered by Id within the filter IdFilter. ParentId is the
    /// Id of the first comparison of the parenthesised group a comparison stands in (null outside one).
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FilterExpressions];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class FilterExpressions : Beltaro.Data.Entity
    {
        #region Primitive Properties

        [XmlAttribute]
        [DataMember]
        [Display(Name = "Condição", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];IsNull[true];DomainName[FilterCondition];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Condition { get; set; }

        [XmlAttribute]
        [DataMember]
        [Display(Name = "Expressão", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Field { get; set; }

        [Key]
        [XmlAttribute]
        [DataMember]
        [Display(Name = "Id", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];IsAutomaticSequency[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int Id { get; set; }

        [Key]
        [XmlAttribute]
        [DataMember]
        [Display(Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];IsAutomaticSequency[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int IdFilter { get; set; }

        [XmlAttribute]
        [DataMember]
        [Display(Name = "Operador", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];IsNull[true];DomainName[FilterOperator];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Operator { get; set; }

        [XmlAttribute]
        [DataMember]
        [Display(Name = "Parent Id", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public int? ParentId { get; set; }

        [XmlAttribute]
        [DataMember]
        [Display(Name = "Valor", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];IsNull[true];ObjectClass[LookUpTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Value { get; set; }

        #endregion

        #region Reading and writing COMANDO_FILTRO

        /// <summary>
        /// The comparisons of a filter's COMANDO_FILTRO, in order.
        /// </summary>
        public static List<FilterExpressions> Read(int idFilter, string comandoFiltro)
        {
            List<FilterExpressions> result = new List<FilterExpressions>();
            if (comandoFiltro.IsNullOrEmpty())
                return result;

            foreach (EntitySearch search in SerializationManager<List<EntitySearch>>.StringToObject(comandoFiltro))
            {
                string condition = null;
                Stack<int?> groups = new Stack<int?>();
                bool groupOpened = false;
                FilterExpressions current = null;
                foreach (EntitySearchExpression step in search.Expressions)
                {
                    string value = step.Value == null ? null : step.Value.ToString();
                    switch (step.Name)
                    {
                        case "Condition":
                            if (value == "(")
                                groupOpened = true;
                            else if (value == ")")
                                groups.Pop();
                            else
                                condition = value;
                            break;
                        case "Field":
                            current = new FilterExpressions { IdFilter = idFilter, Id = result.Count + 1, Condition = result.Count == 0 ? null : condition ?? "&&", Field = value };
                            if (groupOpened)
                                groups.Push(current.Id);
                            groupOpened = false;
                            current.ParentId = groups.Count == 0 ? null : groups.Peek();
                            condition = null;
                            result.Add(current);
                            break;
                        case "Operator":
                        case "PredefinedFilter":
                            if (current != null)
                                current.Operator = value;
                            break;
                        case "Value":
                            if (current != null)
                                current.Value = value;
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// COMANDO_FILTRO for the comparisons given (taken in Id order), as one search that keeps the
        /// entity names of the first search of the filter's former COMANDO_FILTRO.
        /// </summary>
        public static string Write(IEnumerable<FilterExpressions> expressions, string comandoFiltro)
        {
            EntitySearch search = comandoFiltro.IsNullOrEmpty() ? new EntitySearch() : SerializationManager<List<EntitySearch>>.StringToObject(comandoFiltro).Select(e => e.Copy()).FirstOrDefault() ?? new EntitySearch();
            search.Expressions.Clear();
            int? group = null;
            bool first = true;
            foreach (FilterExpressions expression in expressions.OrderBy(e => e.Id))
            {
                if (group != null && expression.ParentId != group)
                {
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                    group = null;
                }
                if (!first)
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, expression.Condition.IsNullOrEmpty() ? "&&" : expression.Condition));
                if (expression.ParentId != null && group == null)
                {
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                    group = expression.ParentId;
                }
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, expression.Field));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, expression.Operator.IsNullOrEmpty() ? "==" : expression.Operator));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, expression.Value));
                first = false;
            }
            if (group != null)
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        #endregion

        #region Replacement of the query and the saving

        /// <summary>
        /// The comparisons of the stored filters that the search names by IdFilter (all filters when it
        /// names none), narrowed to the Id it names.
        /// </summary>
        public static IEnumerable<FilterExpressions> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            List<EntitySearch> searches = (entitySearchList ?? new List<EntitySearch>()).Where(e => e.EntityName.IsNullOrEmpty() || e.EntityName == "FilterExpressions").ToList();
            List<int> idFilters = searches.Select(e => e.GetExpressionValue("IdFilter")).Where(e => e != null).Select(e => Convert.ToInt32(e)).ToList();
            List<int> ids = searches.Select(e => e.GetExpressionValue("Id")).Where(e => e != null).Select(e => Convert.ToInt32(e)).ToList();

            using (ExtendedTCS0101 context = new ExtendedTCS0101())
            {
                var filters = context.TCS_FILTRO.AsQueryable();
                if (idFilters.Count > 0)
                    filters = filters.Where(e => idFilters.Contains(e.ID_FILTRO));
                return filters.Select(e => new { e.ID_FILTRO, e.COMANDO_FILTRO }).ToList()
                    .SelectMany(e => Read(e.ID_FILTRO, e.COMANDO_FILTRO))
                    .Where(e => ids.Count == 0 || ids.Contains(e.Id))
                    .ToList();
            }
        }

        /// <summary>
        /// Writes the inserted, updated and deleted comparisons into their filters' COMANDO_FILTRO, in the
        /// service's context (saved with the rest of the change set). An inserted comparison takes the
        /// next Id of its filter.
        /// </summary>
        public static void OnTransactingContextChanges(TcsFiltroDomainService context, ChangeSetEntry[] entities)
        {
            foreach (var changes in entities.GroupBy(e => ((FilterExpressions)e.Entity).IdFilter))
            {
                int idFilter = changes.Key;
                TCS_FILTRO filter = context.GetEDM().TCS_FILTRO.FirstOrDefault(e => e.ID_FILTRO == idFilter);
                if (filter == null)
                    throw new ObjectNotFoundException("TCS_FILTRO " + idFilter);

                List<FilterExpressions> expressions = Read(idFilter, filter.COMANDO_FILTRO);
                foreach (ChangeSetEntry entry in changes)
                {
                    FilterExpressions expression = (FilterExpressions)entry.Entity;
                    switch (entry.Operation)
                    {
                        case DomainOperation.Insert:
                            expression.Id = expressions.Count == 0 ? 1 : expressions.Max(e => e.Id) + 1;
                            expressions.Add(expression);
                            break;
                        case DomainOperation.Update:
                            int index = expressions.FindIndex(e => e.Id == expression.Id);
                            if (index < 0)
                                throw new ObjectNotFoundException("FilterExpressions " + idFilter + "/" + expression.Id);
                            expressions[index] = expression;
                            break;
                        case DomainOperation.Delete:
                            expressions.RemoveAll(e => e.Id == expression.Id);
                            break;
                    }
                }
                filter.COMANDO_FILTRO = Write(expressions, filter.COMANDO_FILTRO);
            }
        }

        #endregion

        #region LookUps

        /// <summary>
        /// The tables of the model (TCS0101) a comparison's field may be taken from.
        /// </summary>
        public static void OnLookUpingLookUpTables(ref IEnumerable<LookUpTables> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            object name = entitySearch == null ? null : entitySearch.GetExpressionValue("Field");
            searchDefinition = typeof(Beltaro.TCS0101.EDM.TCS0101).GetProperties()
                .Where(e => e.PropertyType.IsGenericType && e.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>))
                .Select(e => new LookUpTables { Field = e.Name })
                .Where(e => name == null || e.Field.IndexOf(name.ToString().Replace("%", ""), StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
        }

        /// <summary>
        /// The predefined values (PredefinedFilter) a comparison's value may take.
        /// </summary>
        public static void OnLookUpingLookUpParams(ref IEnumerable<LookUpParams> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = PredefinedFilter.LoadPredefinedFilters("All")
                .Select(e => new LookUpParams { Type = EntitySearchExpressionName.PredefinedFilter.ToString(), Value = e.Condition })
                .ToList();
        }

        #endregion
    }
}
