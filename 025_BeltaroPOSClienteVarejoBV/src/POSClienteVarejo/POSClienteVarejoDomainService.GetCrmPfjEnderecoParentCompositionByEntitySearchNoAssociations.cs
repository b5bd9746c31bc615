/*
 * Builds a database query for customer address rows (CLIENTE_VAR_ENDERECOS) and shapes each row as
 * a CrmPfjEnderecoParentComposition. Serialized search criteria are deserialized, trimmed of
 * excluded filters, and re-keyed for this parent composition. They are then turned into one Entity
 * SQL filter string plus a shared parameter list, and an optional second expression is joined onto
 * it with And. The filter is applied through a dynamic Where, and a projection built as an
 * expression tree copies the address columns into the composition's properties. Nothing runs
 * against the database until the returned query is enumerated.
 */
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{


    // Implements application logic using the ConectorPOS context.
    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
    {
		#region CrmPfjEnderecoParentComposition
		/// <summary>
		/// The RIA Services Ignore attribute keeps this method from being exposed as a domain
		/// service query operation, so it is only reachable by calling it from code.
		/// </summary>
		[Ignore]
		public IQueryable<CrmPfjEnderecoParentComposition> GetCrmPfjEnderecoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
            // An empty serialized search gives an empty criteria list, so the later steps still
            // run and the filter can come only from jEntitySearch or fall back to "true".
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySqlExp = string.Empty;
			// This one list collects the parameters from both the criteria translation and the
			// jEntitySearch translation, so every placeholder in the combined filter has its value
			// in the array passed to Where.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Runs before the key replacement so that the corrected list below is built from
			// criteria that already reflect the excluded filters.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			// The corrected list, not entitySearch, is what gets translated, so criteria written
			// against the parent relation are adapted to the address entity first.
			var correctedEntitySearch = EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "CLIENTES_VAREJO", "CLIENTE_VAR_ENDERECOS", "", typeof(CrmPfjEnderecoParentComposition));
			// Fills entitySqlExp through the ref argument and appends to parameters; with no
			// criteria the expression can stay empty.
			DbContextExtensions.GetEntityQueryExpression(correctedEntitySearch, ref entitySqlExp, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Passing the same parameters list lets this translation add its values alongside
				// those from the criteria.
				var jEntitySqlExp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// The separator is added only when a filter already exists: "A" plus "B" gives "A
				// And B", while an empty first filter gives just "B".
				if (!jEntitySqlExp.IsNullOrEmpty()) entitySqlExp = entitySqlExp +  (entitySqlExp.IsNullOrEmpty() ? "" : " And ") + jEntitySqlExp;
			}
			// With no filter at all, "true" keeps the Where string valid and selects every address
			// row.
			if (entitySqlExp.IsNullOrEmpty()) entitySqlExp = "true";
			var join = DbContext.CLIENTE_VAR_ENDERECOS.Where(entitySqlExp, parameters.ToArray());

			// A single parameter instance is shared by every property access and by the lambda,
			// because expression trees match parameters by reference and a separate instance would
			// be undefined in the lambda.
			var entityParam = Expression.Parameter(typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS), "entity0");


			// Each Bind pairs a composition setter with an entity getter found by reflection,
			// mostly by name, but ENDERECO goes to Logradouro, PAIS to DescPais, UF to DescUf,
			// CODIGO_CLIENTE to CodigoPfj and TIPO_ENDERECO to LxTipoEndereco. The setter lookups
			// ask for String, Nullable DateTime or Nullable int, so a type change on either side
			// makes GetMethod return null and Bind throw. A parameterless new with member bindings
			// is a shape LINQ to Entities can translate to SQL.
			var result =  join.Select(Expression.Lambda<Func<POSConector.BM.CLIENTE_VAR_ENDERECOS, CrmPfjEnderecoParentComposition>>(Expression.MemberInit(Expression.New(typeof(CrmPfjEnderecoParentComposition)), Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_Bairro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_BAIRRO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_Cep", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_CEP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_Cidade", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_CIDADE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_CodigoPfj", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_CODIGO_CLIENTE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_Complemento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_COMPLEMENTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_DataParaTransferencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Nullable<System.DateTime>) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_DescPais", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_PAIS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_DescUf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_UF", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_ItemEndereco", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_ITEM_ENDERECO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_Logradouro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_ENDERECO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_LxTipoEndereco", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.Nullable<int>) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_TIPO_ENDERECO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null))),
													  Expression.Bind(typeof(CrmPfjEnderecoParentComposition).GetMethod("set_Nome", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(System.String) }, null),
														Expression.Property(entityParam, typeof(POSConector.BM.CLIENTE_VAR_ENDERECOS).GetMethod("get_NOME", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null)))
												),entityParam)
			);
			// The query is returned unexecuted, so any paging or sorting the caller adds becomes
			// part of the same database query.
			return result;
		}
		#endregion
	}
}
