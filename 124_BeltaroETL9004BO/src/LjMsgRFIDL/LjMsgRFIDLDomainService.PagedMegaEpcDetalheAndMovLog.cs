/*
 * Serves paged and counted queries over the MEGA_EPC_DETALHE and MEGA_EPC_MOV_LOG tables, plus a
 * paged entry point for MegaEpcMov. Each paged query runs the same steps. It deserializes a filter
 * list, turns it into an Entity SQL condition with parameters, and applies that with Where. It
 * then orders by the table key, projects each row into a DTO with a built expression tree, applies
 * a business filter, cuts the page with Skip/Take and hands the result to the entity's OnSearching
 * hook. The counting methods reuse only the filter-to-condition steps. The paged methods share the
 * instance's IsSecure flag, so once one of them authorizes, later calls on the same service
 * instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;
using SerializationManager = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{ 
		#region Query MEGA EPC DETALHE




		/// <summary>
		/// Obtém os registros de MegaEpcDetalhe paginados.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros para a consulta</param>
		/// <param name="skip">Quantidade de registros a partular dos quais os registros retornados deverão ser obtidos</param>
		/// <param name="take">Quantidade de registros à serem retornados</param>
		/// <returns>Registros requeridos</returns>
		[MegaEpcDetalheQueryCustomAuthorizationAuto]
		[MegaEpcDetalheQueryCustomAuthorization]
		[Query(HasSideEffects=true)]
		public IQueryable<MegaEpcDetalhe> GetPagedMegaEpcDetalhe(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			// Once IsSecure is true on this instance, the explicit authorization step is skipped
			// entirely.
			if (!IsSecure)
			{
				// The operation name is wrapped in commas before the Contains test so only whole
				// names match: "GetPagedMegaEpcDetalhe" gives ",GetPagedMegaEpcDetalhe," and is
				// found, while a longer name such as "GetPagedMegaEpcDetalheX" is not. The
				// explicit check runs when there is no authorization or service context, or when
				// the current operation is not one of the two listed names.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedMegaEpcDetalhe,GetJsonPagedMegaEpcDetalhe,").Contains((",") + this.ServiceContext.Operation.Name + (","))) 
				{
					// A new instance of the auto authorization attribute is asked to authorize
					// this service. Any result other than Allowed aborts the query with a
					// DomainException that carries the result's error message.
					AuthorizationResult result = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
					// Setting the flag here means later paged queries on this same instance skip
					// the check.
					this.IsSecure = true;
				}
			}
			// When IsNullOrEmpty holds for the search string, an empty filter list is used and the
			// query matches every row. Otherwise the string is deserialized into the EntitySearch
			// list, which later feeds the business filter and OnSearching as well.
			var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager.StringToObject(serializedEntitySearch);
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			// The filters are rewritten against MegaEpcDetalhe before they become a condition, and
			// the result is used only for building the Where clause.
			var searchexpr = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(MegaEpcDetalhe), true);
			// This fills condition and parameters through ref and the shared list. The condition
			// text refers to the parameters, so the two must be passed to Where together.
			ObjectContextExtensions.GetEntityQueryExpression(searchexpr, ref condition, parameters);
			// An empty condition becomes "true", which keeps Where valid and lets it match all
			// rows. Ordering by EPC gives a fixed row order, which Entity Framework requires
			// before Skip, and it keeps the pages stable between calls.
			if (condition.IsNullOrEmpty())
				condition = "true";			var _queryWhereResult = ObjectContext.MEGA_EPC_DETALHE.Where(condition, parameters.ToArray()).OrderBy(entity0 => entity0.EPC);
			IQueryable<MegaEpcDetalhe> __result;
			// The projection lambda uses this single parameter; every property access in the
			// member-init below reads from it.
			var _parameterExpression = Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE), "entity0");
			// The DTO is built as an expression tree, not in C#, so the projection becomes part of
			// the database query. Each setter of MegaEpcDetalhe is bound to the matching entity
			// getter, which is found with public and non-public flags. FiltroRep is the
			// concatenation "EPC=" + EPC, so a row with EPC "A1" gets "EPC=A1". TabelaRep is
			// always the constant "MEGA_EPC_DETALHE".
			var _queryResult = _queryWhereResult.Select(Expression.Lambda<System.Func<global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE, MegaEpcDetalhe>>(Expression.MemberInit(Expression.New(typeof(MegaEpcDetalhe).GetConstructor(new Type[]{}), new Expression[0]), new MemberBinding[]{Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_CodFilial", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_COD_FILIAL", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_CorMaterial", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_COR_MATERIAL", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_CorProduto", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_COR_PRODUTO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_DataParaTransferencia", new Type[]{typeof(global::System.Nullable<global::System.DateTime>)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Ean13", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_EAN13", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Epc", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_EPC", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_IdEpc", new Type[]{typeof(System.Int64)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_ID_EPC", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Inativo", new Type[]{typeof(global::System.Nullable<global::System.Boolean>)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_INATIVO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Material", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_MATERIAL", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Produto", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_PRODUTO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Serial", new Type[]{typeof(global::System.Nullable<global::System.Int64>)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_SERIAL", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_Tamanho", new Type[]{typeof(global::System.Nullable<global::System.Int32>)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_TAMANHO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_UltimoTipoMov", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_ULTIMO_TIPO_MOV", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_FiltroRep", new Type[]{typeof(System.String)}), Expression.Add(Expression.Constant("EPC=", typeof(System.String)), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE).GetMethod("get_EPC", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null)), typeof(System.String).GetMethod("Concat", new Type[]{typeof(System.String), typeof(System.String)}))),Expression.Bind(typeof(MegaEpcDetalhe).GetMethod("set_TabelaRep", new Type[]{typeof(System.String)}), Expression.Constant("MEGA_EPC_DETALHE", typeof(System.String)))}), new ParameterExpression[]{_parameterExpression}));
			// The business filter receives the projected query by ref and may replace it. It runs
			// before paging, so it narrows the set before the page is cut, not after.
			SetMegaEpcDetalheBusinessFilter(ref _queryResult, filters);
			// Paging comes after the ordering and both filter steps. For example, skip 20 and take
			// 10 return the 21st through 30th matching rows in EPC order.
			_queryResult = _queryResult.Skip(skip).Take(take);
			// The OnSearching hook gets the already paged query by ref, along with the filters,
			// and whatever it leaves in _queryResult is returned.
			MegaEpcDetalhe.OnSearching(ref _queryResult, true, filters);
			// Nothing has run against the database yet; the query executes when the caller
			// enumerates it.
			__result = _queryResult;
			return __result;
		}




		/// <summary>
		/// Obtém o total de registros de MegaEpcDetalhe.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros para a consulta</param>
		/// <returns>Quantidade de registros</returns>
		[Invoke(HasSideEffects = true)]
		[MegaEpcDetalheQueryCustomAuthorization]
		[MegaEpcDetalheQueryCustomAuthorizationAuto]
		public int GetMegaEpcDetalheCounting(String serializedEntitySearch)
		{
			// The counting method has no inline IsSecure block and uses the same filter parsing as
			// the paged query, so the same search string selects the same base rows.
			var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager.StringToObject(serializedEntitySearch);
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			var searchexpr = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(MegaEpcDetalhe), true);
			// As in the paged query, an empty condition becomes "true" and every row is counted.
			// No ordering is applied, because counting does not need a row order.
			ObjectContextExtensions.GetEntityQueryExpression(searchexpr, ref condition, parameters);			if (condition.IsNullOrEmpty())
				condition = "true";var _queryWhereResult = ObjectContext.MEGA_EPC_DETALHE.Where(condition, parameters.ToArray());
			// This parameter exists only to give the constant-valued lambda below a valid
			// signature.
			var _parameterExpression = Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE), "entity");
			// Each row is projected to the constant 1 and then counted, so no entity columns are
			// read. The count reflects only the serialized filters:
			// SetMegaEpcDetalheBusinessFilter, paging and OnSearching are not applied here.
			return _queryWhereResult.Select(Expression.Lambda<System.Func<global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE, Int32>>(Expression.Constant(1, typeof(System.Int32)), new ParameterExpression[]{_parameterExpression})).Count();
		}




		#endregion




		#region Query MEGA EPC MOV LOG




		/// <summary>
		/// Obtém os registros de MegaEpcMovLog paginados.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros para a consulta</param>
		/// <param name="skip">Quantidade de registros a partular dos quais os registros retornados deverão ser obtidos</param>
		/// <param name="take">Quantidade de registros à serem retornados</param>
		/// <returns>Registros requeridos</returns>
		[MegaEpcMovLogQueryCustomAuthorization]
		[MegaEpcMovLogQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		public IQueryable<MegaEpcMovLog> GetJsonPagedMegaEpcMovLog(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			// The call passes straight through with the same arguments. GetJsonPagedMegaEpcMovLog
			// is one of the names the inline check accepts, so when it is the current operation,
			// the delegated call does not run the explicit authorization step.
			return GetPagedMegaEpcMovLog(serializedEntitySearch, skip, take);
		}




		/// <summary>
		/// Obtém os registros de MegaEpcMovLog paginados.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros para a consulta</param>
		/// <param name="skip">Quantidade de registros a partular dos quais os registros retornados deverão ser obtidos</param>
		/// <param name="take">Quantidade de registros à serem retornados</param>
		/// <returns>Registros requeridos</returns>
		[MegaEpcMovLogQueryCustomAuthorization]
		[MegaEpcMovLogQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
		public IQueryable<MegaEpcMovLog> GetPagedMegaEpcMovLog(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			// The IsSecure flag is shared with the MegaEpcDetalhe queries. If any of them already
			// authorized on this instance, this check is skipped too.
			if (!IsSecure)
			{
				// As above, the operation name is matched whole within the comma-delimited list.
				// Only an operation outside GetPagedMegaEpcMovLog and GetJsonPagedMegaEpcMovLog,
				// or a missing context, triggers the explicit check.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedMegaEpcMovLog,GetJsonPagedMegaEpcMovLog,").Contains((",") + this.ServiceContext.Operation.Name + (","))) 
				{
					// This uses the MovLog-specific auto attribute, and a result other than
					// Allowed throws a DomainException with its message.
					AuthorizationResult result = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
					// Marks the instance as authorized for the rest of its lifetime.
					this.IsSecure = true;
				}
			}
			// As above, when IsNullOrEmpty holds for the search string, an empty filter list is
			// used; otherwise the string is deserialized.
			var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager.StringToObject(serializedEntitySearch);
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			// The filters are rewritten against MegaEpcMovLog, so field names are resolved for
			// this DTO type.
			var searchexpr = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(MegaEpcMovLog), true);
			// Fills the condition text and its parameters, which must be passed to Where together.
			ObjectContextExtensions.GetEntityQueryExpression(searchexpr, ref condition, parameters);
			// An empty condition becomes "true". Ordering by ID_LOG, a string column, gives the
			// fixed order that Skip needs, so the rows come out in string order of that key.
			if (condition.IsNullOrEmpty())
				condition = "true";			var _queryWhereResult = ObjectContext.MEGA_EPC_MOV_LOG.Where(condition, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOG);
			IQueryable<MegaEpcMovLog> __result;
			// Single lambda parameter for the MovLog projection.
			var _parameterExpression = Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG), "entity0");
			// Builds the MegaEpcMovLog DTO in the database query by binding each setter to its
			// entity getter. FiltroRep is "ID_LOG=" + ID_LOG, so a row with ID_LOG "L7" gets
			// "ID_LOG=L7". TabelaRep is always the constant "MEGA_EPC_MOV_LOG".
			var _queryResult = _queryWhereResult.Select(Expression.Lambda<System.Func<global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG, MegaEpcMovLog>>(Expression.MemberInit(Expression.New(typeof(MegaEpcMovLog).GetConstructor(new Type[]{}), new Expression[0]), new MemberBinding[]{Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_Chave", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_CHAVE", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_CodFilial", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_COD_FILIAL", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_Conteudo", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_CONTEUDO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_Data", new Type[]{typeof(global::System.Nullable<global::System.DateTime>)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_DATA", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_DataParaTransferencia", new Type[]{typeof(global::System.Nullable<global::System.DateTime>)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_IdLog", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_ID_LOG", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_Tipo", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_TIPO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_Usuario", new Type[]{typeof(System.String)}), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_USUARIO", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_FiltroRep", new Type[]{typeof(System.String)}), Expression.Add(Expression.Constant("ID_LOG=", typeof(System.String)), Expression.Property(_parameterExpression, typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG).GetMethod("get_ID_LOG", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[]{}, null)), typeof(System.String).GetMethod("Concat", new Type[]{typeof(System.String), typeof(System.String)}))),Expression.Bind(typeof(MegaEpcMovLog).GetMethod("set_TabelaRep", new Type[]{typeof(System.String)}), Expression.Constant("MEGA_EPC_MOV_LOG", typeof(System.String)))}), new ParameterExpression[]{_parameterExpression}));
			// The business filter may replace the projected query and runs before the page is cut.
			SetMegaEpcMovLogBusinessFilter(ref _queryResult, filters);
			// Skip/Take apply to the ordered, filtered set; skip 0 and take 50 return the first 50
			// rows in ID_LOG order.
			_queryResult = _queryResult.Skip(skip).Take(take);
			// The OnSearching hook may change the paged query before it is returned.
			MegaEpcMovLog.OnSearching(ref _queryResult, true, filters);
			// The returned query is deferred and executes when enumerated.
			__result = _queryResult;
			return __result;
		}




		/// <summary>
		/// Obtém o total de registros de MegaEpcMovLog.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros para a consulta</param>
		/// <returns>Quantidade de registros</returns>
		[Invoke(HasSideEffects = true)]
		[MegaEpcMovLogQueryCustomAuthorization]
		[MegaEpcMovLogQueryCustomAuthorizationAuto]
		public int GetMegaEpcMovLogCounting(String serializedEntitySearch)
		{
			// Counting uses the same filter parsing with no authorization block and no ordering.
			var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager.StringToObject(serializedEntitySearch);
			var condition = string.Empty;
			var parameters = new List<ObjectParameter>();
			var searchexpr = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(MegaEpcMovLog), true);
			// An empty condition becomes "true", so every MEGA_EPC_MOV_LOG row is counted.
			ObjectContextExtensions.GetEntityQueryExpression(searchexpr, ref condition, parameters);			if (condition.IsNullOrEmpty())
				condition = "true";var _queryWhereResult = ObjectContext.MEGA_EPC_MOV_LOG.Where(condition, parameters.ToArray());
			// This parameter only completes the signature of the constant lambda.
			var _parameterExpression = Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG), "entity");
			// Counts the rows that match the serialized filters by projecting each to 1. The
			// business filter and OnSearching are not applied to this total.
			return _queryWhereResult.Select(Expression.Lambda<System.Func<global::Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG, Int32>>(Expression.Constant(1, typeof(System.Int32)), new ParameterExpression[]{_parameterExpression})).Count();
		}




		#endregion




		#region Query MEGA EPC MOV




		/// <summary>
		/// Obtém os registros de MegaEpcMov paginados.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtros para a consulta</param>
		/// <param name="skip">Quantidade de registros a partular dos quais os registros retornados deverão ser obtidos</param>
		/// <param name="take">Quantidade de registros à serem retornados</param>
		/// <returns>Registros requeridos</returns>
		[MegaEpcMovQueryCustomAuthorization]
		[MegaEpcMovQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		public IQueryable<MegaEpcMov> GetJsonPagedMegaEpcMov(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			// Passes the same filter string, skip and take straight to GetPagedMegaEpcMov and
			// returns its query unchanged.
			return GetPagedMegaEpcMov(serializedEntitySearch, skip, take);
		}




		#endregion




	}
}
