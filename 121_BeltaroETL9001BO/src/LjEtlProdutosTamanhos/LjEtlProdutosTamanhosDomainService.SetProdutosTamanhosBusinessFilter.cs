using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	// Implements application logic using the POS9531 context.
	public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{

/// <summary>
/// Aplica filtros de negócio definidos na entidade EntitySearch.
/// </summary>
[Ignore()]
private void SetProdutosTamanhosBusinessFilter(ref IQueryable<ProdutosTamanhos> query, List<Tools.EntitySearch> entitySearchList)
{
	// Testa se existe algum filtro de pesquisa (EntitySearch) disponível
	if (entitySearchList.Count > 0)
	{
		int exprIndex;
		string op;
		object value;
		
		// Percorre todos os filtros de pesquisa (EntitySearch)
		foreach (Tools.EntitySearch es in entitySearchList.Where(e => e.EntityName == "ProdutosTamanhos"))	
		{
			// Percorre todas as expressões do filtro de pesquisa atual
			foreach (Tools.EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'GRADE=' + PRODUTOS_TAMANHOS.GRADE")))
			{
				// Expressions must come as Field, Operator, Value in that order. A Field not
				// directly followed by both is skipped. Each matching triplet adds another Where,
				// so the conditions are combined with AND.
				exprIndex = es.Expressions.IndexOf(ese);
		
				// Testa se existe uma operação e um valor para a expressão atual
				if (exprIndex + 2 < es.Expressions.Count && es.Expressions[exprIndex + 1].Name == "Operator" && es.Expressions[exprIndex + 2].Name == "Value")
				{
					op = es.Expressions[exprIndex + 1].Value.ToString();
					value = es.Expressions[exprIndex + 2].Value;
					
					// Testa se o valor não é nulo ou vazio
					if (!value.IsNullOrEmpty())
					{
						if (op == "Like")
						{
							string valueString = value.ToString();
			
							// "%ab%" becomes Contains "ab", and "%ab" becomes EndsWith "ab". Any
							// other text becomes StartsWith, even one with no % at all. Every % is
							// removed, so "a%b%" searches StartsWith "ab", and a lone "%" becomes
							// Contains "", which matches every non-null value.
							if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
							{
								valueString = valueString.Replace("%", "");
								op = "Contains";
							}
							else if (valueString.Left(1) == "%")
							{
								valueString = valueString.Replace("%", "");
								op = "EndsWith";
							}
							else
							{
								valueString = valueString.Replace("%", "");
								op = "StartsWith";
							}

							value = valueString;
						}
				
						// An operator other than these five adds no filter. Each case casts value
						// to string, so a non-string value throws InvalidCastException.
						switch (op)
						{
							case "==":
								// The value is copied into a local because value is shared by all
								// loop passes and the query runs later. A lambda that captured
								// value itself would see only the last value assigned.
								var tmpFiltroRep1 = (string)value;
								query = (from r in query where (r.FiltroRep == tmpFiltroRep1) select r);
								break;
		
							case "!=":
								var tmpFiltroRep2 = (string)value;
								query = (from r in query where (r.FiltroRep != tmpFiltroRep2) select r);
								break;

							case "Contains":
								var tmpFiltroRep7 = (string)value;
								query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
								break;
		
							case "StartsWith":
								var tmpFiltroRep8 = (string)value;
								query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
								break;
		
							case "EndsWith":
								var tmpFiltroRep9 = (string)value;
								query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
								break;
						}
					}
				}
			}

			// Percorre todas as expressões do filtro de pesquisa atual
			foreach (Tools.EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_TAMANHOS'")))
			{
				// The same triplet and Like rules used for FiltroRep apply here to TabelaRep.
				exprIndex = es.Expressions.IndexOf(ese);
		
				// Testa se existe uma operação e um valor para a expressão atual
				if (exprIndex + 2 < es.Expressions.Count && es.Expressions[exprIndex + 1].Name == "Operator" && es.Expressions[exprIndex + 2].Name == "Value")
				{
					op = es.Expressions[exprIndex + 1].Value.ToString();
					value = es.Expressions[exprIndex + 2].Value;
					
					// Testa se o valor não é nulo ou vazio
					if (!value.IsNullOrEmpty())
					{
						if (op == "Like")
						{
							string valueString = value.ToString();
			
							if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
							{
								valueString = valueString.Replace("%", "");
								op = "Contains";
							}
							else if (valueString.Left(1) == "%")
							{
								valueString = valueString.Replace("%", "");
								op = "EndsWith";
							}
							else
							{
								valueString = valueString.Replace("%", "");
								op = "StartsWith";
							}

							value = valueString;
						}
				
						switch (op)
						{
							case "==":
								// Copied to a local for the same deferred-capture reason as the
								// FiltroRep cases.
								var tmpTabelaRep1 = (string)value;
								query = (from r in query where (r.TabelaRep == tmpTabelaRep1) select r);
								break;
		
							case "!=":
								var tmpTabelaRep2 = (string)value;
								query = (from r in query where (r.TabelaRep != tmpTabelaRep2) select r);
								break;

							case "Contains":
								var tmpTabelaRep7 = (string)value;
								query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
								break;
		
							case "StartsWith":
								var tmpTabelaRep8 = (string)value;
								query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
								break;
		
							case "EndsWith":
								var tmpTabelaRep9 = (string)value;
								query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
								break;
						}
					}
				}
			}
		}
	}
}

/// <summary>
/// Obtém uma lista paginada de informações.
/// </summary>
/// <param name="serializedEntitySearch">Argumentos da pesquisa serializada.</param>
/// <param name="skip">Quantidade de registros a omitir.</param>
/// <param name="take">Quantidade de registros a retornar.</param>
/// <returns>Lista de informações.</returns>
[Query(HasSideEffects = false), ProdutosTamanhosQueryCustomAuthorization, ProdutosTamanhosQueryCustomAuthorizationAuto]
public IQueryable<ProdutosTamanhos> GetJsonPagedProdutosTamanhos(string serializedEntitySearch, int skip, int take)
{
	return this.GetPagedProdutosTamanhos(serializedEntitySearch, skip, take);
}
	}
}
