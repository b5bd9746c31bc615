#region Header
//	File				: LjvEtlCaixaLancamentoDomainService.cs
//	Description			: Processors For DomainService Overview EtlCaixaLancamento
#endregion

#region	Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
#endregion


namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
using BM = SolsaDex.BM;
	
public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
{
	#region Auxiliaries
	/// <summary>
	/// Narrows the query by ref using only searches whose EntityName is "LjvCaixaLancamento", where
	/// a field entry named "LxStatusRegistro" or "0" must be followed right away by an Operator
	/// entry and then a Value entry; each matching triple adds one more Where, so several triples
	/// are combined with AND.
	/// </summary>
	[Ignore()]
	private void SetLjvCaixaLancamentoBusinessFilter(ref IQueryable<LjvCaixaLancamento> query, List<EntitySearch> entitySearchList)
	{
		// With an empty search list the query comes back unchanged.
		if (entitySearchList.Count > 0)
		{
			var parentEntityFilter = entitySearchList.Where(e => e.EntityName == "LjvCaixaLancamento");			
			foreach (var entityFilter in parentEntityFilter)
			{
				var fieldsFromSql = entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusRegistro" || e.Value.ToString() == "0"));
				foreach (var text in fieldsFromSql)
				{
					// The position of the field entry is used to read the operator and value from
					// the next two slots.
					int index = entityFilter.Expressions.IndexOf(text);
					// This needs two more entries after the field, for example with Count 5 a
					// field at index 3 gives 5 < 5, which is false, so that triple is skipped.
					if (index + 2 < entityFilter.Expressions.Count)
					{
						// Entries in any other order, such as Value before Operator, add no
						// filter.
						if (entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
						{
							string sqlOperator = entityFilter.Expressions[index + 1].Value.ToString();
							object filterValue = entityFilter.Expressions[index + 2].Value;

							// A null or empty value means this triple sets no filter.
							if (filterValue.IsNullOrEmpty())
								continue;

								// Any operator other than these six falls through and adds
								// nothing; each case unboxes the value, so it must hold a boxed
								// byte or the cast throws InvalidCastException.
								switch (sqlOperator)
								{
									case "==":
                                        var tmpLxStatusRegistro1 = (byte)filterValue;
                                        // The value is copied into a local first so that the
                                        // lambda captures a fixed variable, which LINQ providers
                                        // can turn into a query parameter.
                                        query = query.Where(r => r.LxStatusRegistro == tmpLxStatusRegistro1);
                                        break;
                                    case "!=":
                                        var tmpLxStatusRegistro2 = (byte)filterValue;
                                        query = query.Where(r => r.LxStatusRegistro != tmpLxStatusRegistro2);
                                        break;
                                    case "<":
                                        var tmpLxStatusRegistro3 = (byte)filterValue;
                                        query = query.Where(r => r.LxStatusRegistro < tmpLxStatusRegistro3);
                                        break;
                                    case "<=":
                                        var tmpLxStatusRegistro4 = (byte)filterValue;
                                        query = query.Where(r => r.LxStatusRegistro <= tmpLxStatusRegistro4);
                                        break;
                                    case ">":
                                        var tmpLxStatusRegistro5 = (byte)filterValue;
                                        query = query.Where(r => r.LxStatusRegistro > tmpLxStatusRegistro5);
                                        break;
                                    case ">=":
                                        var tmpLxStatusRegistro6 = (byte)filterValue;
                                        query = query.Where(r => r.LxStatusRegistro >= tmpLxStatusRegistro6);
                                        break;
								}
						}
					}
				}

			}
		}
	}
	#endregion
 
	#region Processors 
	#region Get
        
    [LjvCaixaLancamentoQueryCustomAuthorizationAuto()]
    [Ignore()]
	public IQueryable<LjvCaixaLancamento> GetPagedLjvCaixaLancamento(String serializedEntitySearch,int  skip,int  take,string jEntitySearch = "")
	{	
		// This checks authorization by hand when the method is called directly rather than as the
		// GetPagedLjvCaixaLancamento operation through the domain service pipeline, where the
		// attribute already runs. A caller that sets IsSecure skips the check.
		if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvCaixaLancamento"))
		{
			// The attribute is built and asked directly with this service as context, and any
			// result other than Allowed becomes a DomainException carrying its message.
			var authorizationResult = new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorizationResult != AuthorizationResult.Allowed)
				throw new DomainException(authorizationResult.ErrorMessage);

		}
		
		#region SearchListBeltaro
        // An empty serialized search string gives an empty list, so only the jEntitySearch filter,
        // if any, applies.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		string whereCondition = string.Empty;
		var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
		// The excluded filters are adjusted first, then fields are mapped to data keys, and then
		// an Entity SQL condition is built on the alias "it" while parameters fills with its
		// values.
		EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters() );
		var mapedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvCaixaLancamento), true);
		mapedEntitySearch.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);

		if (!jEntitySearch.IsNullOrEmpty())
        {
			// The extra expression adds its own values to the same parameters list and is joined
			// with " And ", for example "A" plus "B" gives "A And B".
			string expression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
			if (!expression.IsNullOrEmpty())                    	
				whereCondition = String.Concat(whereCondition, (whereCondition.IsNullOrEmpty() ? "" : " And "), expression);	
        }
        
		// When no filter text was produced, "true" keeps the string-based Where valid and matching
		// every row.
		if (whereCondition.IsNullOrEmpty())
			whereCondition = "true";
		

       // IdCaixaCtrl is read through the related LJV_CAIXA_CTRL row, and the order by
       // ID_CAIXA_LANCAMENTO comes before paging so that Skip and Take cut stable pages.
       var resultQuery = DbContext.LJV_CAIXA_LANCAMENTO.Where(whereCondition, parameters.ToArray())
		    .Select(entity0 => new{
		     entity0,
		     entity0Al1 = entity0.LJV_CAIXA_CTRL})
	  .OrderBy(row => row.entity0.ID_CAIXA_LANCAMENTO)
	  .Select(row => new LjvCaixaLancamento() {
          Cancelado = row.entity0.CANCELADO, 
          CanceladoEcf = row.entity0.CANCELADO_ECF, 
          DataHoraCancelamento = row.entity0.DATA_HORA_CANCELAMENTO, 
          DataHoraLancamento = row.entity0.DATA_HORA_LANCAMENTO, 
          Historico = row.entity0.HISTORICO, 
          IdCaixaCtrl = row.entity0Al1.ID_CAIXA_CTRL, 
          IdCaixaLancamento = row.entity0.ID_CAIXA_LANCAMENTO, 
          IdEcfOperacao = row.entity0.ID_ECF_OPERACAO, 
          IdLancamentoTipo = row.entity0.ID_LANCAMENTO_TIPO, 
          LxIdTipoPgto = row.entity0.LX_ID_TIPO_PGTO, 
          Valor = row.entity0.VALOR, 
          LxStatusRegistro = ((byte)(0))});
        // This runs before Skip/Take, so it filters the rows before the page is cut. Because every
        // LxStatusRegistro is 0, each operator keeps either all rows or none of them. For
        // example, "== 0" keeps all rows and "> 0" keeps none.
        SetLjvCaixaLancamentoBusinessFilter(ref resultQuery, entitySearchList);
        // Skip and Take come last, so skip 20 and take 10 return rows 21 to 30 of the filtered,
        // ordered set.
        resultQuery = resultQuery.Skip(skip).Take(take);
		// The query is returned without being run; the database is only hit when the caller
		// enumerates it.
		return resultQuery;
        #endregion
	}
	#endregion

	#endregion Processors

}
}
