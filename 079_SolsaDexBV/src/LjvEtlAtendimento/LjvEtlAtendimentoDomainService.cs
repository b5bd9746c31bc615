/*
 * Builds read-only lookup queries, entity metadata and client resource strings for a domain
 * service that works with attendance records and their child records. The two lookup families take
 * an optional serialized EntitySearch and an optional single property filter, merge them into one
 * expression list, turn that list into a text where clause with parameters, and run it against the
 * matching DbContext set, projecting only the key column. GetMetaData and GetMetaDataObject
 * describe the root class and its child classes as BeltaroEntityReferenceInfo entries, each naming
 * its parent and the clear, paged-query and counting methods a client uses for it. The client
 * methods pair a fixed key string with the text of an embedded resource chosen by the erp flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV.LjvEtlAtendimento;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using lnqe = Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a query of item keys. A serialized search and a single property filter may both
        /// be given; they are combined with AND. With no search and no filter the query matches
        /// every row. The returned IQueryable is composed from the where clause and the projection;
        /// rows are read when the caller enumerates it.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLjvAtendimentoItem> GetLookUpLjvAtendimentoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// With no serialized search, an empty search is created that targets the
			// LJV_ATENDIMENTO_ITEM store entity. Otherwise the client's search is deserialized and
			// used as given, including any expressions it already carries.
			EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_ATENDIMENTO_ITEM" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			// This runs after either branch, so a deserialized search is always retargeted at the
			// lookup type. The field-key replacement below relies on that type.
			entitySearch.EntityName = "LookUpLjvAtendimentoItem";
			// The single filter needs both a property name and a serialized value. If either is
			// missing, the value stays null and only the serialized search applies.
			object usePropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			// The filter is appended only when a value was obtained. The search then gains exactly
			// four expressions, or three when it starts empty.
			if (usePropertyValue.IsNullOrEmpty() == false)
			{
				// The AND condition goes in only when earlier expressions exist, so an empty
				// search never begins with a dangling operator. For example, a search holding
				// Field A, Operator ==, Value 1 becomes those three followed by Condition &&,
				// Field propertyName, Operator and Value.
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Only a string value containing a percent sign switches to Like. For example,
				// "AB%" gives Like, while "AB" or the number 42 gives ==. Any non-string value is
				// compared for equality.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", usePropertyValue != null && usePropertyValue is string && ((string)usePropertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", usePropertyValue));
			}
			string whereClause = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			// The search is converted only when it has expressions. Otherwise whereClause stays
			// empty and parameterList stays empty.
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				// The search is wrapped in a one-element list because the helper takes a list. It
				// rewrites field references against the lookup type before the where text is
				// produced.
				var entitySearchWithReplaceFieldToDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvAtendimentoItem), true);
				// GetEntityQueryExpression writes the clause text through the ref argument and
				// adds its parameters to parameterList. Both must then be passed together to Where
				// so the placeholders in the text have values.
				entitySearchWithReplaceFieldToDataKey.GetEntityQueryExpression(ref whereClause, parameterList);
			}
			if (whereClause.IsNullOrEmpty())
			{
				// A clause of "true" gives Where a predicate that holds for every row. An
				// unfiltered lookup therefore returns the whole set rather than calling Where with
				// empty text.
				whereClause = "true";
			}
		   	// Only ID_ATENDIMENTO_ITEM is projected into IdAtendimentoItem, so the lookup carries
		   	// the key and nothing else.
		   	var entities = DbContext.LJV_ATENDIMENTO_ITEM.Where(whereClause, parameterList.ToArray()).Select(entity => new LookUpLjvAtendimentoItem()
			{
				IdAtendimentoItem = entity.ID_ATENDIMENTO_ITEM
			});
			return entities;
		}

        /// <summary>
        /// Passes three empty strings, so no search or filter is built. The where clause falls back
        /// to "true" and every payment key is returned.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLjvAtendimentoPgto> GetAllLookUpLjvAtendimentoPgto()
		{
			return GetLookUpLjvAtendimentoPgto(string.Empty, string.Empty, string.Empty);
		}

        /// <summary>
        /// The property value is passed as empty, so the property filter is never appended. Only
        /// the serialized search is applied, and propertyName has no effect on the result.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
		    return GetLookUpLjvAtendimentoPgto(propertyName, string.Empty, serializedEntitySearch);
		}

        /// <summary>
        /// Follows the same steps as the item lookup, but the default search targets
        /// LJV_ATENDIMENTO_PGTO, field keys are resolved against LookUpLjvAtendimentoPgto, and the
        /// query reads the payment set.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_ATENDIMENTO_PGTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpLjvAtendimentoPgto";
			// As in the item lookup, a missing property name or serialized value leaves the filter
			// value null.
			object usePropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (usePropertyValue.IsNullOrEmpty() == false)
			{
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// The operator is chosen as before: Like for a string containing %, and == in
				// every other case.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", usePropertyValue != null && usePropertyValue is string && ((string)usePropertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", usePropertyValue));
			}
			string whereClause = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				var entitySearchWithReplaceFieldToDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvAtendimentoPgto), true);
				entitySearchWithReplaceFieldToDataKey.GetEntityQueryExpression(ref whereClause, parameterList);
			}
			if (whereClause.IsNullOrEmpty())
			{
				// With no expressions the where clause becomes "true", so every payment row
				// matches.
				whereClause = "true";
			}
		   	// Projects only ID_ATENDIMENTO_PGTO into IdAtendimentoPgto.
		   	var entities = DbContext.LJV_ATENDIMENTO_PGTO.Where(whereClause, parameterList.ToArray()).Select(entity => new LookUpLjvAtendimentoPgto()
			{
				IdAtendimentoPgto = entity.ID_ATENDIMENTO_PGTO
			});
			return entities;
		}

        /// <summary>
        /// Hands the model returned by GetEDM to the helper as a DbContext. The explicit cast
        /// throws InvalidCastException if that object is not a DbContext.
        /// </summary>
        [Ignore()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
		}

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Fixed to false, so the serialized metadata always describes the ParentComposition
            // variants of the child classes.
            const bool removeParentComposition = false;
            // Serializes the entry list to a string so it can be returned through a string-typed
            // result.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, removeParentComposition));
        }

        /// <summary>
        /// Metodo responsavel por retornar os campos e atributos de uma entidade beltaro
        /// </summary>
        ///<param name="entityName">propriedadade EntityName da classe desejada</param>
        ///<param name="forceAll">força retornar todos os campos</param>
        /// <returns>Lista de campos e atributos da classe desejada</returns>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Entries are added in block order, so the root always comes first and children follow
            // in the fixed sequence below. An entityName matching no block gives an empty list.
            var metaData = new List<BeltaroEntityReferenceInfo>();
			// The root entry is added only when the root name itself is requested.
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvAtendimento",
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvAtendimento",
					ClearMethodName = "ClearLjvAtendimento",
					QueryMethodName = "GetPagedLjvAtendimento",
					CountingMethodName = "GetLjvAtendimentoCounting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento").GetFunctionalPoints(false, forceAll)
				});
			}
			// Each child block matches either the root name or its own name. Asking for the root
			// returns all 14 entries; asking for one child returns just that child's entry. When
			// removeParentComposition is false, names gain a ParentComposition suffix. For
			// example, ClassName becomes Etl04_LjvAtendimentoPgtoParentComposition and
			// CountingMethodName becomes GetEtl04_LjvAtendimentoPgtoParentCompositionCounting.
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl04_LjvAtendimentoPgto"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl04_LjvAtendimentoPgto" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl04_LjvAtendimentoPgto",
					ClearMethodName = "ClearEtl04_LjvAtendimentoPgto" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl04_LjvAtendimentoPgto" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl04_LjvAtendimentoPgto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl04_LjvAtendimentoPgto").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl04_LjvAtendimentoPgto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl03_LjvAtendimentoVendedor"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl03_LjvAtendimentoVendedor" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl03_LjvAtendimentoVendedor",
					ClearMethodName = "ClearEtl03_LjvAtendimentoVendedor" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl03_LjvAtendimentoVendedor" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl03_LjvAtendimentoVendedor" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl03_LjvAtendimentoVendedor").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl03_LjvAtendimentoVendedor" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			// This child names Etl03_LjvAtendimentoVendedor as its parent rather than the root, so
			// it is nested one level deeper. ParentClassName never carries the suffix, even when
			// ClassName does.
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvAtendimentoItemVendedor" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "Etl03_LjvAtendimentoVendedor",
					DisplayName = "LjvAtendimentoItemVendedor",
					ClearMethodName = "ClearLjvAtendimentoItemVendedor" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvAtendimentoItemVendedor" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvAtendimentoItemVendedor" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedor" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl01_LjvAtendimentoItem"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl01_LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl01_LjvAtendimentoItem",
					ClearMethodName = "ClearEtl01_LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl01_LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl01_LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl01_LjvAtendimentoItem").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl01_LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			// The tax entry is parented under Etl01_LjvAtendimentoItem. Its block comes after the
			// item entry's, so the parent precedes it in the list.
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvAtendimentoImposto" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "Etl01_LjvAtendimentoItem",
					DisplayName = "LjvAtendimentoImposto",
					ClearMethodName = "ClearLjvAtendimentoImposto" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvAtendimentoImposto" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvAtendimentoImposto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl05_LjvAtendimentoFidelidade"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl05_LjvAtendimentoFidelidade" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl05_LjvAtendimentoFidelidade",
					ClearMethodName = "ClearEtl05_LjvAtendimentoFidelidade" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl05_LjvAtendimentoFidelidade" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl05_LjvAtendimentoFidelidade" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl05_LjvAtendimentoFidelidade").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl05_LjvAtendimentoFidelidade" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl06_LjvAtendimentoAcaoPromocao"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl06_LjvAtendimentoAcaoPromocao" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl06_LjvAtendimentoAcaoPromocao",
					ClearMethodName = "ClearEtl06_LjvAtendimentoAcaoPromocao" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl06_LjvAtendimentoAcaoPromocao" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl06_LjvAtendimentoAcaoPromocao" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl06_LjvAtendimentoAcaoPromocao").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl06_LjvAtendimentoAcaoPromocao" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl02_LjvAtendimentoDesconto"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl02_LjvAtendimentoDesconto" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl02_LjvAtendimentoDesconto",
					ClearMethodName = "ClearEtl02_LjvAtendimentoDesconto" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl02_LjvAtendimentoDesconto" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl02_LjvAtendimentoDesconto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl02_LjvAtendimentoDesconto").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl02_LjvAtendimentoDesconto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl07_LjvAtendimentoDocFiscal"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl07_LjvAtendimentoDocFiscal" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl07_LjvAtendimentoDocFiscal",
					ClearMethodName = "ClearEtl07_LjvAtendimentoDocFiscal" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl07_LjvAtendimentoDocFiscal" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl07_LjvAtendimentoDocFiscal" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl07_LjvAtendimentoDocFiscal").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl07_LjvAtendimentoDocFiscal" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.Etl08_LjvAtendimentoAtributo"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Etl08_LjvAtendimentoAtributo" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "Etl08_LjvAtendimentoAtributo",
					ClearMethodName = "ClearEtl08_LjvAtendimentoAtributo" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedEtl08_LjvAtendimentoAtributo" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetEtl08_LjvAtendimentoAtributo" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl08_LjvAtendimentoAtributo").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.Etl08_LjvAtendimentoAtributo" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntrega"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvAtendimentoEntrega" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimento",
					DisplayName = "LjvAtendimentoEntrega",
					ClearMethodName = "ClearLjvAtendimentoEntrega" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvAtendimentoEntrega" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvAtendimentoEntrega" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntrega").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntrega" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			// The carrier entry hangs under LjvAtendimentoEntrega. Its block follows the delivery
			// entry's, so the parent is already in the list when this is added.
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaTransportadora"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvAtendimentoEntregaTransportadora" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimentoEntrega",
					DisplayName = "LjvAtendimentoEntregaTransportadora",
					ClearMethodName = "ClearLjvAtendimentoEntregaTransportadora" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvAtendimentoEntregaTransportadora" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvAtendimentoEntregaTransportadora" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaTransportadora").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaTransportadora" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			// The address entry is also parented under LjvAtendimentoEntrega, which makes it a
			// sibling of the carrier entry.
			if (entityName.InList("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", "SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaEndereco"))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvAtendimentoEntregaEndereco" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlAtendimento",
					HasQuickSearch = false,
					ParentClassName = "LjvAtendimentoEntrega",
					DisplayName = "LjvAtendimentoEntregaEndereco",
					ClearMethodName = "ClearLjvAtendimentoEntregaEndereco" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvAtendimentoEntregaEndereco" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvAtendimentoEntregaEndereco" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaEndereco").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaEndereco" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
            // The list is returned as built. No deduplication is needed because a single
            // entityName matches each block at most once.
            return metaData;
		}
        
        /// <summary>
        /// Returns a two-element array: a fixed key first, then the text of an embedded resource
        /// read from the executing assembly. The erp flag picks which key and resource are
        /// returned.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if(erp)
            {
                // The resource name must match an embedded resource name exactly, since it is
                // looked up by full name.
                return new string[] { "ETL_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "ETL_MobileDataDomains", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Uses the same two-element key and resource-text layout as GetClientDomains. The erp flag
        /// chooses between the ERP service resource and the other service resource.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if(erp)
            {
                return new string[] { "ETL_LjvEtlAtendimentoClientErpService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlAtendimentoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "ETL_ljvEtlAtendimentoService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlAtendimentoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, so callers receive zero elements whatever
        /// entityName or erp flag is passed.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if(erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
    }
}
