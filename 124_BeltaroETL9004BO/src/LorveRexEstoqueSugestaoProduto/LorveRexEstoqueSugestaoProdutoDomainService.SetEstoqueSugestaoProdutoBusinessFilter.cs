/*
 * Exposes queries over stock transfer suggestions and their suggested products. The transfer
 * search checks authorization once per service instance through the shared IsSecure flag,
 * deserializes a list of EntitySearch filters, and turns them into an Entity SQL predicate. It
 * then projects matching ESTOQUE_SUGESTAO_TRANSFERENCIA rows into EstoqueSugestaoTransferencia
 * objects. A private helper narrows a product query by FiltroRep and TabelaRep criteria taken from
 * the same kind of search list. The JSON entry points only forward to the matching non-JSON
 * methods.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.POS9508.EDM;
	public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
	{
        #region Custom Query Methods
        #region Methods GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations

		[EstoqueSugestaoTransferenciaQueryCustomAuthorization()]
		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Unlike its target, this entry is declared with HasSideEffects=false; the work and
			// the authorization logic happen in the called method.
			return GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization()]
		public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			System.ComponentModel.DataAnnotations.AuthorizationResult result;
			// Authorization runs only while IsSecure is false; once it is set, later calls on the
			// same instance skip this block.
			if (!IsSecure)
			{
				// The manual check is skipped only when the current operation is one of the two
				// listed names. A missing context or any other operation name forces it. Wrapping
				// every name in commas forces a whole-name match, so an operation named
				// "GetEstoque" would not match as a substring.
				if (AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !("," + "GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations" + "," + "GetJsonEstoqueSugestaoTransferenciaByEntitySearchNoAssociations" + ",").Contains("," + ServiceContext.Operation.Name + ","))
				{
					result = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					// Marks the instance as authorized, so nested or repeated calls do not
					// authorize again.
					IsSecure = true; 
				}
            }
            
            // A null or empty string yields an empty list, which produces no predicate and so
            // returns every row.
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var entityQRY = string.Empty;
            var entityQRYParameters = new List<ObjectParameter>();
            
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(EstoqueSugestaoTransferencia), true);
            // Fills entityQRY by ref and appends to entityQRYParameters the values its
            // placeholders refer to. "it" is the Entity SQL alias for the current row in
            // ObjectQuery.Where.
            ObjectContextExtensions.
				GetEntityQueryExpression(
					entitySearchList, 
					ref entityQRY,
					entityQRYParameters, 
					"", 
					"it",
					0);
            
			// An empty predicate would not be valid Entity SQL, so "true" matches all rows
			// instead.
			if(entityQRY.IsNullOrEmpty())
				entityQRY = "true";
			var qr = ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(entityQRY,entityQRYParameters.ToArray());
            // Only these seven scalar columns are copied, and no related entities are loaded.
            return qr.Select(entity0 => new EstoqueSugestaoTransferencia { 
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO, 
				DescSugestao = entity0.DESC_SUGESTAO, 
				Emissao = entity0.EMISSAO, 
				Obs = entity0.OBS, 
				Responsavel = entity0.RESPONSAVEL, 
				StatusSugestao = entity0.STATUS_SUGESTAO, 
				SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA});
        }
        #endregion Methods GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations

		/// <summary>
		/// IgnoreAttribute keeps this helper from being exposed as a domain operation. Each
		/// matching criterion reassigns query with one more Where clause, so all criteria combine
		/// with AND. Only search entries whose EntityName is "EstoqueSugestaoProduto" are read. A
		/// field matches either by its property name or by its mapped expression string.
		/// </summary>
		[IgnoreAttribute()]
		private void SetEstoqueSugestaoProdutoBusinessFilter(
			ref IQueryable<EstoqueSugestaoProduto> query,
			List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			// An empty list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "EstoqueSugestaoProduto"))
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" &&
						(e.Value.ToString() == "FiltroRep"
						|| e.Value.ToString() == "'COR_PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + '                         ',25) + '{#}FILIAL_DESTINO=' + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + '{#}PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + '{#}SUGESTAO_TRANSFERENCIA=' + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA")))
					{
						// Criteria are read as a triplet: a Field expression followed directly by
						// its Operator and then its Value. IndexOf finds the first equal element
						// in the list.
						var index = entitySearch.Expressions.IndexOf(expression);
						// Triplets that are truncated or out of order are ignored, not rejected.
						if (index + 2 < entitySearch.Expressions.Count
							&& entitySearch.Expressions[index + 1].Name == "Operator"
							&& entitySearch.Expressions[index + 2].Name == "Value")
						{
							string operador = entitySearch.Expressions[index + 1].Value.ToString();
							object filterValue = entitySearch.Expressions[index + 2].Value;
							// A null or empty value adds no filter for this field.
							if (!filterValue.IsNullOrEmpty())
							{
								if (operador == "Like")
								{
									var tmpFilterValue = filterValue.ToString();
									// Worked cases: "%abc%" becomes Contains "abc", "%abc" becomes
									// EndsWith "abc", and "abc%" or plain "abc" becomes StartsWith
									// "abc". Every "%" is removed, including inner ones, so "a%b"
									// becomes StartsWith "ab".
									if (tmpFilterValue.Right(1) == "%"
										&& tmpFilterValue.Left(1) == "%")
									{
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										operador = "Contains";
									}
									else if (tmpFilterValue.Left(1) == "%")
									{
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										operador = "EndsWith";
									}
									else
									{
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										operador = "StartsWith";
									}
									filterValue = tmpFilterValue;
								}
								// Each case gets its own local, which its lambda captures. Because
								// these are declared inside the loop body, each iteration's filter
								// keeps its own value when the query later runs.
								string tmpFiltroRep1 = string.Empty;
								string tmpFiltroRep2 = string.Empty;
								string tmpFiltroRep7 = string.Empty;
								string tmpFiltroRep8 = string.Empty;
								string tmpFiltroRep9 = string.Empty;
								// Only these five operators add a filter; any other operator, such
								// as "<", leaves the query unchanged.
								switch (operador)
								{
									case "==":
										// The value must already be a string; any other type fails
										// this cast.
										tmpFiltroRep1 = (string)filterValue;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										tmpFiltroRep2 = (string)filterValue;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										tmpFiltroRep7 = (string)filterValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										tmpFiltroRep8 = (string)filterValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										tmpFiltroRep9 = (string)filterValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
				// Repeats the same triplet, Like and operator handling for TabelaRep. Its filters
				// are applied after all FiltroRep filters.
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "EstoqueSugestaoProduto"))
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" &&
						(e.Value.ToString() == "TabelaRep"
						|| e.Value.ToString() == "'ESTOQUE_SUGESTAO_PRODUTO'")))
					{
						var index = entitySearch.Expressions.IndexOf(expression);
						if (index + 2 < entitySearch.Expressions.Count
							&& entitySearch.Expressions[index + 1].Name == "Operator"
							&& entitySearch.Expressions[index + 2].Name == "Value")
						{
							string operador = entitySearch.Expressions[index + 1].Value.ToString();
							object filterValue = entitySearch.Expressions[index + 2].Value;
							if (!filterValue.IsNullOrEmpty())
							{
								if (operador == "Like")
								{
									var tmpFilterValue = filterValue.ToString();
									if (tmpFilterValue.Right(1) == "%"
										&& tmpFilterValue.Left(1) == "%")
									{
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										operador = "Contains";
									}
									else if (tmpFilterValue.Left(1) == "%")
									{
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										operador = "EndsWith";
									}
									else
									{
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										operador = "StartsWith";
									}
									filterValue = tmpFilterValue;
								}
								string tmpTabelaRep1 = string.Empty;
								string tmpTabelaRep2 = string.Empty;
								string tmpTabelaRep7 = string.Empty;
								string tmpTabelaRep8 = string.Empty;
								string tmpTabelaRep9 = string.Empty;
								switch (operador)
								{
									case "==":
										tmpTabelaRep1 = (string)filterValue;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										tmpTabelaRep2 = (string)filterValue;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										tmpTabelaRep7 = (string)filterValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										tmpTabelaRep8 = (string)filterValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										tmpTabelaRep9 = (string)filterValue;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
			}
		}
			#region Methods GetEstoqueSugestaoProduto
		[EstoqueSugestaoProdutoQueryCustomAuthorization()]
		[EstoqueSugestaoProdutoQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<EstoqueSugestaoProduto> GetJsonPagedEstoqueSugestaoProduto(string serializedEntitySearch, int skip, int take)
		{
			// Forwards the search string and the skip and take paging values to
			// GetPagedEstoqueSugestaoProduto, which does the filtering and paging.
			return GetPagedEstoqueSugestaoProduto(serializedEntitySearch, skip, take);
		}

			#endregion Methods GetEstoqueSugestaoProduto


        #endregion
    }
}
