/*
 * Exposes rows of the LJ_ECF_AC1704_E12 entity set as a searchable domain-service query that
 * yields LjEcfAc1704E12 objects. The main query first runs an authorization step guarded by the
 * instance's IsSecure flag. It then turns a serialized list of EntitySearch criteria into an
 * Entity SQL where clause with parameters and filters the entity set with it. Each row is
 * projected into the domain type through a hand-built expression tree, and the result passes
 * through a business filter and the OnSearching hook before it is returned unexecuted. A second
 * query forwards its serialized criteria unchanged to a sibling method of this class.
 */
#pragma warning disable 1591
#pragma warning disable 0169
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	// LjEtlLjEcfACDomainService - START
	public partial class LjEtlLjEcfACDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext {
		#region LjEcfAc1704 Business Layer
		#region 1704_E12

		/// <summary>
		/// In WCF RIA Services, HasSideEffects = true makes clients send this query by POST rather
		/// than GET, which also keeps a long serialized search string out of the URL. The two
		/// attributes below are the same authorization types the body invokes or names.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
		[global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12QueryCustomAuthorizationAuto]
		[global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12QueryCustomAuthorization]
		public global::System.Linq.IQueryable<LjEcfAc1704E12> GetLjEcfAc1704E12ByEntitySearch(string serializedEntitySearch) {
			// IsSecure is state on the service instance. Once a call has passed the check below
			// and set it to true, every later call on the same instance skips this whole block.
			if (!IsSecure) {
				// Wrapping both the list and the operation name in commas forces a whole-name
				// match. For example, an operation named GetLjEcfAc1704E12ByEntitySearch becomes
				// ",GetLjEcfAc1704E12ByEntitySearch," and is found, while a name such as
				// "E12ByEntitySearch" becomes ",E12ByEntitySearch," and is not. When the current
				// operation is one of the two listed names, nothing runs here and IsSecure is left
				// unchanged.
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLjEcfAc1704E12ByEntitySearch,GetJsonLjEcfAc1704E12ByEntitySearch,".Contains((","+ServiceContext.Operation.Name)+",")) {
				}
				else {
					// For any other operation, or when the authorization context, service context
					// or operation is null, the auto authorization attribute is evaluated directly
					// against this service instance.
					var __authorizationResult = new LjEcfAc1704E12QueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than the shared Allowed instance aborts the query with a
					// DomainException that carries the attribute's error message, so no data is
					// read.
					if (__authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new global::System.ServiceModel.DomainServices.Server.DomainException(__authorizationResult.ErrorMessage);
					// This is set only after a successful check. Later calls on this instance
					// therefore skip the check entirely.
					IsSecure = true;
				}
			}
			// When the extension reports the input as null or empty, the search list becomes an
			// empty list, so the rest of the method sees no criteria and returns every row,
			// subject only to the later business filter and hook. Otherwise the string must
			// deserialize to a List of EntitySearch.
			var __entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch) : new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();
			// This is filled by reference on the GetEntityQueryExpression call below. It starts
			// empty so that the "true" fallback can detect the case where no criteria were
			// produced.
			var __whereClause = string.Empty;
			// This collects the ObjectParameter values that the generated where clause refers to.
			// It is passed to Where as an array, so the clause and the parameters must stay in
			// step.
			var __parameters = new global::System.Collections.Generic.List<global::System.Data.Objects.ObjectParameter>();
			// The rewritten list is built for the LjEcfAc1704E12 type and is used only to build
			// the where clause. The original __entitySearchs list is the one passed to the
			// business filter and OnSearching further down.
			var __newEntitySearchs = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(__entitySearchs, typeof(LjEcfAc1704E12), true);
			// "it" is the default alias that ObjectQuery builder methods give the current row in
			// Entity SQL predicates, so generated field references must use that alias for Where
			// to accept them.
			__newEntitySearchs.GetEntityQueryExpression(ref __whereClause, __parameters, "", "it", 0);
			// ObjectQuery.Where needs a non-empty predicate. The constant "true" makes an empty
			// criteria list match all rows instead of failing.
			if (__whereClause.IsNullOrEmpty()) __whereClause = "true";
			// This is an Entity SQL filter on the ObjectQuery and is only composed, not executed.
			// The database is not hit until the final IQueryable is enumerated.
			var __resultEntity =ObjectContext.LJ_ECF_AC1704_E12.Where(__whereClause, __parameters.ToArray());
			// This is declared separately because it is passed by reference to the business filter
			// and the hook, either of which may replace it with a further composed query.
			global::System.Linq.IQueryable<LjEcfAc1704E12> __resultDomain;
			// This single parameter stands for one LJ_ECF_AC1704_E12 row. Every property access in
			// the projection below must use this same instance, or the lambda would not bind.
			var entity0 = global::System.Linq.Expressions.Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12), "entity0");
			// The projection is built as an expression tree rather than a compiled delegate, so
			// LINQ to Entities translates the whole mapping, including the string concatenation
			// and SqlFunctions.StringConvert, into SQL. Each Bind pairs a public domain setter
			// with an EDM getter looked up by name. A renamed property makes GetMethod return null
			// and Bind throw when the query is built, not at compile time. FiltroRep becomes
			// "SERIE_ECF=" + SERIE_ECF + "{#}MF_ADICIONAL=" + MF_ADICIONAL + "{#}USUARIO_ECF=" +
			// USUARIO_ECF + "{#}CRZ=" + CRZ. For example, the values A1, X, 3 and 10 give
			// "SERIE_ECF=A1{#}MF_ADICIONAL=X{#}USUARIO_ECF=3{#}CRZ=10". The Int16 USUARIO_ECF goes
			// to decimal and then Nullable<decimal> because StringConvert accepts only nullable
			// double or decimal. Its output is right-padded with leading spaces, which is why Trim
			// is applied. TabelaRep is always the constant table name.
			__resultDomain = __resultEntity.Select(global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12, LjEcfAc1704E12>>(global::System.Linq.Expressions.Expression.MemberInit(global::System.Linq.Expressions.Expression.New(typeof(LjEcfAc1704E12).GetConstructor(new global::System.Type[] {})), 
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_Coo", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_COO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_CooInicial", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_COO_INICIAL", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_Cro", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_CRO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_Crz", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_CRZ", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_DataEmissao", new global::System.Type[] { typeof(global::System.DateTime)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_DATA_EMISSAO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_DataMovimento", new global::System.Type[] { typeof(global::System.DateTime)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_DATA_MOVIMENTO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_DataParaTransferencia", new global::System.Type[] { typeof(global::System.DateTime)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_DATA_PARA_TRANSFERENCIA", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_ImportacaoConcluida", new global::System.Type[] { typeof(global::System.Boolean)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_IMPORTACAO_CONCLUIDA", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_IndiceDescIssqn", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_INDICE_DESC_ISSQN", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_LxStatusRegistro", new global::System.Type[] { typeof(global::System.Byte)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_LX_STATUS_REGISTRO", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_MfAdicional", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_MF_ADICIONAL", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_ModeloEcf", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_MODELO_ECF", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_QtdeE13", new global::System.Type[] { typeof(global::System.Int32)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E13", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_QtdeE14", new global::System.Type[] { typeof(global::System.Int32)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E14", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_QtdeE15", new global::System.Type[] { typeof(global::System.Int32)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E15", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_QtdeE21", new global::System.Type[] { typeof(global::System.Int32)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_QTDE_E21", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_SerieEcf", new global::System.Type[] { typeof(global::System.String)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_SERIE_ECF", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_UsuarioEcf", new global::System.Type[] { typeof(global::System.Int16)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_USUARIO_ECF", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_VendaBrutaDiaria", new global::System.Type[] { typeof(global::System.Decimal)}), global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_VENDA_BRUTA_DIARIA", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)))
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_FiltroRep", new global::System.Type[] { typeof(global::System.String)}), 
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Add(
						global::System.Linq.Expressions.Expression.Constant("SERIE_ECF=", typeof(global::System.String))
						,
						global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_SERIE_ECF", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null))
						, typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						
						, 
						global::System.Linq.Expressions.Expression.Constant("{#}MF_ADICIONAL=", typeof(global::System.String))
						, typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						
						, global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_MF_ADICIONAL", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)), typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						
						, 
						global::System.Linq.Expressions.Expression.Constant("{#}USUARIO_ECF=", typeof(global::System.String))
						, typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						
						, global::System.Linq.Expressions.Expression.Call(global::System.Linq.Expressions.Expression.Call(null, typeof(global::System.Data.Objects.SqlClient.SqlFunctions).GetMethod("StringConvert", new global::System.Type[] {typeof(global::System.Nullable<decimal>)})
						
						, global::System.Linq.Expressions.Expression.Convert(global::System.Linq.Expressions.Expression.Convert(global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_USUARIO_ECF", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)), typeof(decimal), typeof(decimal).GetMethod("op_Implicit", new global::System.Type[] {typeof(global::System.Int16)})
						)
						,typeof(global::System.Nullable<decimal>)
						)
						)
						, typeof(global::System.String).GetMethod("Trim", new global::System.Type[] {})
						,
						new global::System.Linq.Expressions.Expression[]{}
						)
						
						, typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						
						, 
						global::System.Linq.Expressions.Expression.Constant("{#}CRZ=", typeof(global::System.String))
						, typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						
						, global::System.Linq.Expressions.Expression.Property(entity0, typeof(global::Beltaro.POS9508.EDM.LJ_ECF_AC1704_E12).GetMethod("get_CRZ", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {},null)), typeof(global::System.String).GetMethod("Concat", new global::System.Type[] {typeof(global::System.String), typeof(global::System.String)})
						)
						)
						
						,
						global::System.Linq.Expressions.Expression.Bind(typeof(global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12).GetMethod("set_TabelaRep", new global::System.Type[] { typeof(global::System.String)}), 
						global::System.Linq.Expressions.Expression.Constant("LJ_ECF_AC1704_E12", typeof(global::System.String))
						)
						), 
						entity0));
			// The business filter receives the projected domain query and the original,
			// unrewritten criteria, and may replace the query through the ref parameter.
			SetLjEcfAc1704E12BusinessFilter(ref __resultDomain, __entitySearchs);
			// The static OnSearching hook runs after the business filter, so it sees and may
			// further replace the already filtered query. The false flag is passed as written.
			LjEcfAc1704E12.OnSearching(ref __resultDomain, false, __entitySearchs);
			// The query is returned unexecuted. The domain-service framework composes any
			// client-side query operators onto it and runs it once.
			return __resultDomain;
		}

		/// <summary>
		/// HasSideEffects = false lets clients issue this query by GET. It carries the same two
		/// authorization attributes as the main query.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		[global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12QueryCustomAuthorizationAuto]
		[global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12QueryCustomAuthorization]
		public global::System.Linq.IQueryable<LjEcfAc1704E12> GetJsonLjEcfAc1704E12ByEntitySearchNoAssociations(string serializedEntitySearch) {
			// The serialized criteria are forwarded unchanged, and the resulting IQueryable is
			// returned as is without any extra filtering here.
			return GetLjEcfAc1704E12ByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion 1704_E12

		#endregion LjEcfAc1704 Business Layer


	}
	// LjEtlLjEcfACDomainService - END
}
#pragma warning restore 1591
#pragma warning restore 0169
