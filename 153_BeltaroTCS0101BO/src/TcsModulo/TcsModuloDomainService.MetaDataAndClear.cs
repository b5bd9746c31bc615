/*
 * Serves the TcsModulo screens with three kinds of endpoint: a lookup query over TCS_MODULO_GRUPO,
 * a metadata descriptor for the TcsModulo hierarchy, and "clear" methods that return empty object
 * skeletons. Each Json-prefixed method only delegates to its counterpart and differs by declaring
 * HasSideEffects false. The lookup merges an optional serialized EntitySearch with an optional
 * single property filter, turns the result into a where-string with parameters, and projects the
 * rows into LookUpTcsModuloGrupo. GetMetaData names the clear, paged-query and counting methods
 * for each level, so callers can reach the Clear region through it.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
	public partial class TcsModuloDomainService: LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
	{	
		/// <summary>
		/// Passing three empty strings means no search and no property filter, so the where-string
		/// falls back to "true" and every group row is returned.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpTcsModuloGrupo> GetAllLookUpTcsModuloGrupo()
		{
			return GetLookUpTcsModuloGrupo(string.Empty, string.Empty, string.Empty);		
		}
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpTcsModuloGrupo> GetLookUpTcsModuloGrupoByEntitySearch(string serializedEntitySearch)
		{
			return GetLookUpTcsModuloGrupo(string.Empty, string.Empty, serializedEntitySearch);		
		}
		/// <summary>
		/// In WCF RIA Services a query marked HasSideEffects false may be sent as a GET, while the
		/// true variants are sent as POST; the filtering is identical.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LookUpTcsModuloGrupo> GetJsonLookUpTcsModuloGrupo(string propertyName, string serializedPropertyValue)
		{
			return GetLookUpTcsModuloGrupo(propertyName, serializedPropertyValue, string.Empty);
		}
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpTcsModuloGrupo> GetLookUpTcsModuloGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A missing search starts fresh on the TCS_MODULO_GRUPO entity set, while a supplied
			// one is deserialized; in both cases EntityName is then overwritten.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TCS_MODULO_GRUPO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));      
			entitySearch.EntityName = "LookUpTcsModuloGrupo";
			// The value is deserialized only when both the name and the value are given; otherwise
			// it stays null and no extra expression is added.
			var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
			if (!propertyValue.IsNullOrEmpty())
			{
				// The "&&" condition goes in only when earlier expressions exist, so the property
				// test joins an existing search instead of opening with a dangling operator.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing a percent sign selects Like, so "ADM%" becomes a pattern
				// match, while "ADM" or a number such as 5 uses equality.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			string sw = string.Empty;
			var parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var entitiesSearchList = new List<EntitySearch>();
				entitiesSearchList.Add(entitySearch);
				// The one-element list is rewritten against the LookUpTcsModuloGrupo type before
				// the expression text is built, because the generator works on lists.
				var transitionalEntitiesSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearchList, typeof(LookUpTcsModuloGrupo), true);
				// The where-string comes back through sw by reference and its values are appended
				// to parameters, using "it" as the alias that ObjectQuery builder methods give the
				// current row.
				ObjectContextExtensions.GetEntityQueryExpression(transitionalEntitiesSearchList, ref sw, parameters, "", "it", 0);
			}
			// An empty string would not be a valid predicate, so "true" stands in to select all
			// rows.
			if (sw.IsNullOrEmpty()) sw = "true";		
			var TcsModuloGrupo_Query = ObjectContext.TCS_MODULO_GRUPO.Where(sw, parameters.ToArray());
			// The projection is deferred; the database is queried only when the caller enumerates
			// the result.
			IQueryable<LookUpTcsModuloGrupo> lookUpTcsModuloGrupo_Query = TcsModuloGrupo_Query.Select(entity => new LookUpTcsModuloGrupo() {  DescGrupoModulo = entity.DESC_GRUPO_MODULO, IdGrupoModulo = entity.ID_GRUPO_MODULO  });
			
			return lookUpTcsModuloGrupo_Query;
		}  
		[Invoke(HasSideEffects = false)]		
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}
		[Invoke(HasSideEffects = true)]		
		public string GetMetaData(string entityName)
		{ 
			// All four blocks test the same full type name, so the result is either all four
			// descriptors, parent first, or an empty list for any other name.
			List<BeltaroEntityReferenceInfo> ret = new List<BeltaroEntityReferenceInfo>();
			if (entityName.InList("Beltaro.TCS0101.BO.TcsModulo.TcsModulo"))
			{
				ret.Add(new BeltaroEntityReferenceInfo() { ClassName = "TcsModulo", NameSpace = "Beltaro.TCS0101.BO.TcsModulo", ParentClassName = null, DisplayName = "Módulos", ClearMethodName = "ClearTcsModulo", QueryMethodName = "GetPagedTcsModulo", CountingMethodName = "GetTcsModuloCounting", Properties = typeof(Beltaro.TCS0101.BO.TcsModulo.TcsModulo).GetFunctionalPoints(false) });
			}
			if (entityName.InList("Beltaro.TCS0101.BO.TcsModulo.TcsModulo"))
			{
				// ParentClassName builds the tree: menus and group entries sit under TcsModulo,
				// transactions under TcsModuloMenu.
				ret.Add(new BeltaroEntityReferenceInfo() { ClassName = "TcsModuloMenu", NameSpace = "Beltaro.TCS0101.BO.TcsModulo", ParentClassName = "TcsModulo", DisplayName = "Menu", ClearMethodName = "ClearTcsModuloMenu", QueryMethodName = "GetPagedTcsModuloMenu", CountingMethodName = "GetTcsModuloMenuCounting", Properties = typeof(Beltaro.TCS0101.BO.TcsModulo.TcsModuloMenu).GetFunctionalPoints(false) });
			}
			if (entityName.InList("Beltaro.TCS0101.BO.TcsModulo.TcsModulo"))
			{
				ret.Add(new BeltaroEntityReferenceInfo() { ClassName = "TcsTransacaoMenu", NameSpace = "Beltaro.TCS0101.BO.TcsModulo", ParentClassName = "TcsModuloMenu", DisplayName = "Transação", ClearMethodName = "ClearTcsTransacaoMenu", QueryMethodName = "GetPagedTcsTransacaoMenu", CountingMethodName = "GetTcsTransacaoMenuCounting", Properties = typeof(Beltaro.TCS0101.BO.TcsModulo.TcsTransacaoMenu).GetFunctionalPoints(false) });
			}
			if (entityName.InList("Beltaro.TCS0101.BO.TcsModulo.TcsModulo"))
			{
				ret.Add(new BeltaroEntityReferenceInfo() { ClassName = "TcsModuloDoGrupo", NameSpace = "Beltaro.TCS0101.BO.TcsModulo", ParentClassName = "TcsModulo", DisplayName = "Grupo", ClearMethodName = "ClearTcsModuloDoGrupo", QueryMethodName = "GetPagedTcsModuloDoGrupo", CountingMethodName = "GetTcsModuloDoGrupoCounting", Properties = typeof(Beltaro.TCS0101.BO.TcsModulo.TcsModuloDoGrupo).GetFunctionalPoints(false) });
			}
			// An unmatched name still returns text, the serialized empty list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(ret);
		}

		#region Clear

		/// <summary>
		/// Retorna uma nova estrutura de 'TcsModulo'
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<TcsModulo> ClearJsonTcsModulo()
		{        
			return ClearTcsModulo();
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsModulo'
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<TcsModulo> ClearTcsModulo()
		{		
			// Builds one TcsModulo holding one menu, which holds one transaction, plus one group
			// entry, so a client receives every level of the hierarchy already instantiated.
			var TcsModulo_ClearList = new List<TcsModulo>();		
			TcsModulo_ClearList.Add(new TcsModulo());
			// Each child list is assigned before the casts that follow; the casts only reach Add
			// on the List just stored in the property.
			TcsModulo_ClearList[0].TcsModuloMenuList = new List<TcsModuloMenu>();
			((List<TcsModuloMenu>)TcsModulo_ClearList[0].TcsModuloMenuList).Add(new TcsModuloMenu());
			((List<TcsModuloMenu>)TcsModulo_ClearList[0].TcsModuloMenuList)[0].TcsTransacaoMenuList = new List<TcsTransacaoMenu>();
			((List<TcsTransacaoMenu>)((List<TcsModuloMenu>)TcsModulo_ClearList[0].TcsModuloMenuList)[0].TcsTransacaoMenuList).Add(new TcsTransacaoMenu());
			TcsModulo_ClearList[0].TcsModuloDoGrupoList = new List<TcsModuloDoGrupo>();
			((List<TcsModuloDoGrupo>)TcsModulo_ClearList[0].TcsModuloDoGrupoList).Add(new TcsModuloDoGrupo());
			return TcsModulo_ClearList;
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsModuloMenu'
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<TcsModuloMenu> ClearJsonTcsModuloMenu()
		{        
			return ClearTcsModuloMenu();
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsModuloMenu'
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<TcsModuloMenu> ClearTcsModuloMenu()
		{		
			// Same pattern one level down: one menu with a single empty transaction.
			var TcsModuloMenu_ClearList = new List<TcsModuloMenu>();		
			TcsModuloMenu_ClearList.Add(new TcsModuloMenu());
			TcsModuloMenu_ClearList[0].TcsTransacaoMenuList = new List<TcsTransacaoMenu>();
			((List<TcsTransacaoMenu>)TcsModuloMenu_ClearList[0].TcsTransacaoMenuList).Add(new TcsTransacaoMenu());
			return TcsModuloMenu_ClearList;
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsTransacaoMenu'
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<TcsTransacaoMenu> ClearJsonTcsTransacaoMenu()
		{        
			return ClearTcsTransacaoMenu();
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsTransacaoMenu'
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<TcsTransacaoMenu> ClearTcsTransacaoMenu()
		{		
			// Transactions and group entries have no child lists here, so a single new instance is
			// the whole skeleton.
			return new List<TcsTransacaoMenu>() { new TcsTransacaoMenu() };
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsModuloDoGrupo'
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<TcsModuloDoGrupo> ClearJsonTcsModuloDoGrupo()
		{        
			return ClearTcsModuloDoGrupo();
		}
		/// <summary>
		/// Retorna uma nova estrutura de 'TcsModuloDoGrupo'
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<TcsModuloDoGrupo> ClearTcsModuloDoGrupo()
		{		
			return new List<TcsModuloDoGrupo>() { new TcsModuloDoGrupo() };
		}
		#endregion

		#region Query

		/// <summary>
		/// Retorna os registros de 'TcsModulo'
		/// </summary>
		[Query(HasSideEffects = false)]
		[TcsModuloQueryCustomAuthorization]
		public IQueryable<TcsModulo> GetJsonTcsModulo()
		{
			// The custom authorization attribute guards only this Json entry point, which returns
			// GetTcsModulo's query unchanged.
			return GetTcsModulo();
		}
		#endregion
	}
}
