/*
 * Looks up single customer, result and address records by their key fields, and offers queryable
 * address searches over the CLIENTE_VAR_ENDERECOS table. Each key lookup builds a list of one
 * EntitySearch made of field, operator and value expressions. It serializes that list to a string
 * and hands it to the matching NoAssociations search method, then takes the first row or the
 * default. The address searches deserialize the string, build a parameterized where clause,
 * optionally append a translated jEntitySearch expression, and project the rows into
 * CrmPfjEndereco objects.
 */
namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Validation;
	using System.Diagnostics.CodeAnalysis;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Data.Common;
	using System.ComponentModel.DataAnnotations;
	
	using Beltaro.Data;
	using Beltaro.Tools;
	
	using Beltaro.POSConector.BM;
	
	using Beltaro.LinqExtensions;
	using System.Transactions;
	using Beltaro.LinqExtensions.Dynamic;

	public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
	{       
		/// <summary>
		/// Filters on Resultado == resultado. If several rows match, only the first is returned; if
		/// none match, the result is default.
		/// </summary>
		[IgnoreAttribute()]
		public CrmPfjResult GetCrmPfjResultByKey(bool resultado)
		{
			var entityFilters = new List<EntitySearch>();
				
			var searchEntityFitlter = new EntitySearch("CrmPfjResult");
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Resultado"));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, resultado));
			
			entityFilters.Add(searchEntityFitlter);
			
			var serializedEntityFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters);

			return GetCrmPfjResultByEntitySearchNoAssociations(serializedEntityFilter, "").Select(r => r).FirstOrDefault<CrmPfjResult>();
		}

		/// <summary>
		/// Matches on CodigoPfj alone, so a null or unknown code gives default rather than an
		/// exception from this method.
		/// </summary>
		[IgnoreAttribute()]
		public Cliente GetClienteByKey(string codigoPfj)
		{
			var entityFilters = new List<EntitySearch>();
				
			var searchEntityFitlter = new EntitySearch("Cliente");
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoPfj"));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoPfj));
			
			entityFilters.Add(searchEntityFitlter);
			
			var serializedEntityFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters);

			return GetClienteByEntitySearchNoAssociations(serializedEntityFilter, "").Select(r => r).FirstOrDefault<Cliente>();
		}

		[IgnoreAttribute()]
		public CrmPfjEndereco GetCrmPfjEnderecoByKey(string codigoPfj, string itemEndereco)
		{
			var entityFilters = new List<EntitySearch>();
				
			var searchEntityFitlter = new EntitySearch("CrmPfjEndereco");
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoPfj"));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoPfj));
			// The "&&" condition joins the two field tests, so both key parts must match. For
			// example, codigoPfj "10" with itemEndereco "2" selects only the address numbered 2 of
			// customer 10, not customer 10's other addresses.
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "ItemEndereco"));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			searchEntityFitlter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, itemEndereco));
			
			entityFilters.Add(searchEntityFitlter);
			
			var serializedEntityFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters);

			// Passing "" as jEntitySearch skips the extra expression, so only the key filter built
			// above restricts the query.
			return GetCrmPfjEnderecoByEntitySearchNoAssociations(serializedEntityFilter, "").Select(r => r).FirstOrDefault<CrmPfjEndereco>();
		}


		/// <summary>
		/// The query is returned unexecuted as an IQueryable, so callers can add filters or paging
		/// before it reaches the database.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco> GetCrmPfjEnderecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty string yields an empty filter list, which makes the query match
			// every row unless jEntitySearch adds a condition.
			List<EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityWhere = string.Empty;
			List<ObjectParameter> lstParams = new List<ObjectParameter>();
			// The return value is not used, so any adjustment acts on the filter list itself. It
			// must run before the replacement below so that the adjusted list is what gets
			// translated.
			EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());

			// The replaced list, not filter, feeds the where clause; typeof(CrmPfjEndereco)
			// identifies which entity's fields are being replaced.
			List<EntitySearch> filterReplacement = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(CrmPfjEndereco));
			// Fills entityWhere through ref and appends the ObjectParameter values that the clause
			// refers to into lstParams.
			DbContextExtensions.GetEntityQueryExpression(filterReplacement, ref entityWhere, lstParams);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The same lstParams is passed, so parameters from this translation are added to
				// the list alongside those from the filter.
				string dbQuerySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParams);
				// " And " is inserted only when both parts exist: "A" plus "B" becomes "A And B",
				// while an empty entityWhere plus "B" becomes just "B".
				if (!dbQuerySql.IsNullOrEmpty()) entityWhere = string.Format("{0}{1}{2}", entityWhere, entityWhere.IsNullOrEmpty() ? "" : " And ", dbQuerySql);
			}
			// An empty clause is replaced with "true" so the dynamic Where still receives a valid
			// predicate that matches all rows.
			if (entityWhere.IsNullOrEmpty()) entityWhere = "true";
			var dbQuery = DbContext.CLIENTE_VAR_ENDERECOS.Where(entityWhere, lstParams.ToArray());
			// Maps the database columns to model properties with some renaming, for example
			// CODIGO_CLIENTE to CodigoPfj, ENDERECO to Logradouro and PAIS to DescPais.
			return dbQuery.Select(entity => new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco
			{
				Bairro = entity.BAIRRO,
				Cep = entity.CEP,
				Cidade = entity.CIDADE,
				CodigoPfj = entity.CODIGO_CLIENTE,
				Complemento = entity.COMPLEMENTO,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				DescPais = entity.PAIS,
				DescUf = entity.UF,
				ItemEndereco = entity.ITEM_ENDERECO,
				Logradouro = entity.ENDERECO,
				LxTipoEndereco = entity.TIPO_ENDERECO,
				Nome = entity.NOME
			});
		}

		/// <summary>
		/// Same body as GetCrmPfjEnderecoByEntitySearch. GetCrmPfjEnderecoByKey calls this variant.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco> GetCrmPfjEnderecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityWhere = string.Empty;
			List<ObjectParameter> lstParams = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());

			List<EntitySearch> filterReplacement = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(CrmPfjEndereco));
			DbContextExtensions.GetEntityQueryExpression(filterReplacement, ref entityWhere, lstParams);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string dbQuerySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParams);
				if (!dbQuerySql.IsNullOrEmpty()) entityWhere = string.Format("{0}{1}{2}", entityWhere, entityWhere.IsNullOrEmpty() ? "" : " And ", dbQuerySql);
			}
			if (entityWhere.IsNullOrEmpty()) entityWhere = "true";
			var dbQuery = DbContext.CLIENTE_VAR_ENDERECOS.Where(entityWhere, lstParams.ToArray());
			return dbQuery.Select(entity => new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco
			{
				Bairro = entity.BAIRRO,
				Cep = entity.CEP,
				Cidade = entity.CIDADE,
				CodigoPfj = entity.CODIGO_CLIENTE,
				Complemento = entity.COMPLEMENTO,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				DescPais = entity.PAIS,
				DescUf = entity.UF,
				ItemEndereco = entity.ITEM_ENDERECO,
				Logradouro = entity.ENDERECO,
				LxTipoEndereco = entity.TIPO_ENDERECO,
				Nome = entity.NOME
			});
		}
	}


}
