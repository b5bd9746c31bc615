/*
 * Adds three operations to the partial domain service. One counts COMPRAS_PROD_CANCELADA rows that
 * match a serialized list of EntitySearch filters. It deserializes the filters, maps their fields
 * for ComprasProdCancelada, builds an Entity SQL predicate with parameters, and counts the rows
 * that pass. The other two pass their arguments unchanged to the existing paged query methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations; 
using System.Data; 
using System.Data.Objects; 
using System.Linq; 
using System.ServiceModel.DomainServices.EntityFramework; 
using System.ServiceModel.DomainServices.Hosting; 
using System.ServiceModel.DomainServices.Server; 
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;



namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
	[Invoke(HasSideEffects=true)]
	[ComprasProdCanceladaQueryCustomAuthorization]
	[ComprasProdCanceladaQueryCustomAuthorizationAuto]
	public int GetComprasProdCanceladaCounting(String serializedEntitySearch)
	{
	    // A null or empty string yields no filters, so every row is counted.
	    List<EntitySearch> ListaEntityFilter = serializedEntitySearch.IsNullOrEmpty()
						       ? new List<EntitySearch>() 
						       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

	    var queryExpression = string.Empty;
	    List<ObjectParameter> parameters = new List<ObjectParameter>();

	    var entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(ListaEntityFilter, typeof(ComprasProdCancelada), true);
	    // Fills queryExpression by reference and appends its parameters; "it" is the row alias the
	    // string Where below refers to.
	    entityFilters.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);

	    // An empty expression would leave Where with no predicate, so "true" matches all rows
	    // instead.
	    if (queryExpression.IsNullOrEmpty())
	    {
		queryExpression = "true";
	    }

	    var query = this.ObjectContext.COMPRAS_PROD_CANCELADA.Where(queryExpression, parameters.ToArray());
	    // Builds entity => 1 by hand, projecting each row to a constant before Count.
	    System.Linq.Expressions.ParameterExpression entity = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9503.EDM.COMPRAS_PROD_CANCELADA), "entity"); 
	    return query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9503.EDM.COMPRAS_PROD_CANCELADA, int>>(
		    System.Linq.Expressions.Expression.Constant(1, typeof(int)), new[] { entity })).Count();
	}

	[Query(HasSideEffects = false)]
	[wLojaCompraQueryCustomAuthorizationAuto]
	[wLojaCompraQueryCustomAuthorization]
	    public IQueryable<wLojaCompra> GetJsonPagedwLojaCompra(string serializedEntitySearch, int skip, int take)
	    {
		// Filtering and paging are left entirely to GetPagedwLojaCompra.
		return this.GetPagedwLojaCompra(serializedEntitySearch, skip, take);
	    }

	[Query(HasSideEffects = false)]
	[wLojaCompraProdutoQueryCustomAuthorizationAuto]
	[wLojaCompraProdutoQueryCustomAuthorization]
	    public IQueryable<wLojaCompraProduto> GetJsonPagedwLojaCompraProduto(string serializedEntitySearch, int skip, int take)
	    {
		return this.GetPagedwLojaCompraProduto(serializedEntitySearch, skip, take);
	    }
    }
}
