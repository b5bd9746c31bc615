/*
 * Serves ProdutosFoto queries to domain service clients from a serialized list of EntitySearch
 * filters, and holds a helper that narrows a ProdutosCategoria query by its FiltroRep and
 * TabelaRep columns. Each public query deserializes the filter string and rewrites its field names
 * with EntitySearch.ReplaceFieldToFilterDataKey. It then turns the filters into an Entity SQL
 * predicate with ObjectParameters and lets ProdutosFoto.OnSearchingReplacement and OnSearching
 * build and adjust the IQueryable it returns. The Json methods forward to their
 * HasSideEffects=true counterparts, so both routes run the same query. The category helper reads
 * each filter as three consecutive expressions (Field, Operator, Value) and adds one Where per
 * match.
 */
using Beltaro.Omni.Stage.ERP.EDM;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    // Implements application logic using the Omni_Stage_ERP context.
    public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {

                /// <summary>
                /// Narrows the caller's query in place through ref, so every Where added here stays
                /// on the query the caller holds. Filters found in the list combine as AND.
                /// Operators other than ==, !=, Like, Contains, StartsWith and EndsWith add
                /// nothing. The Ignore attribute keeps the method from being exposed as a domain
                /// operation.
                /// </summary>
                [IgnoreAttribute()]
		private void SetProdutosCategoriaBusinessFilter(ref System.Linq.IQueryable<ProdutosCategoria> query, List<EntitySearch> entitySearchList) 
		{
			// An empty list leaves the query untouched.
			if (entitySearchList.Count > 0)
			{
				// Only searches aimed at ProdutosCategoria are read, so filters for other entities
				// in the same list are skipped.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosCategoria"))
				{
					// A FiltroRep filter may name either the property itself or the expression
					// text the column is built from, so both spellings are accepted.
					foreach (EntitySearchExpression expression1 in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_CATEGORIA=' + PRODUTOS_CATEGORIA.COD_CATEGORIA")))
					{
						int expressionIndex = entitySearch.Expressions.IndexOf(expression1);
						// A filter counts only when the field is followed directly by an Operator
						// and a Value entry. The bound check stops a Field at the end of the list
						// from reading past it.
						if (expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
						{
						string expressionOperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
						object value = entitySearch.Expressions[expressionIndex + 2].Value;
						// A null or empty value adds no condition, so a blank search box does not
						// filter rows out.
						if (!value.IsNullOrEmpty())
						{
							// Like is mapped onto string methods by where the % signs are. For
							// example, "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
							// "abc", and "abc%" or plain "abc" becomes StartsWith "abc".
							if (expressionOperator == "Like")
							{
								string strvalue = value.ToString();
								if (strvalue.Right(1) == "%" && strvalue.Left(1) == "%")
								{
									// Replace strips every %, including any inside the text, so
									// "a%b%" is searched as StartsWith "ab".
									strvalue = strvalue.Replace("%", "");
									expressionOperator = "Contains";
								}
								else if (strvalue.Left(1) == "%")
								{
									strvalue = strvalue.Replace("%", "");
									expressionOperator = "EndsWith";
								}
								else
								{
									strvalue = strvalue.Replace("%", "");
									expressionOperator = "StartsWith";
								}
								value = strvalue;
							}
							// The value is copied into a local before each lambda so that LINQ to
							// Entities sends it as a query parameter.
							switch (expressionOperator)
							{
								case "==":						
									
									var tmpFiltroRep1 = (string)value;

									query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
									break;
								case "!=":						
									
									var tmpFiltroRep2 = (string)value;

									query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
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
					// Same Field, Operator and Value handling as for FiltroRep, here for the
					// TabelaRep column or its literal table-name spelling.
					foreach (EntitySearchExpression expression2 in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_CATEGORIA'")))
					{
						int expressionIndex = entitySearch.Expressions.IndexOf(expression2);
						if (expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
						{
						string expressionOperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
						object value = entitySearch.Expressions[expressionIndex + 2].Value;
						if (!value.IsNullOrEmpty())
						{
							// Uses the same % rules as above, so a Like value is handled the same
							// way for both columns.
							if (expressionOperator == "Like")
							{
								string strvalue = value.ToString();
								if (strvalue.Right(1) == "%" && strvalue.Left(1) == "%")
								{
									strvalue = strvalue.Replace("%", "");
									expressionOperator = "Contains";
								}
								else if (strvalue.Left(1) == "%")
								{
									strvalue = strvalue.Replace("%", "");
									expressionOperator = "EndsWith";
								}
								else
								{
									strvalue = strvalue.Replace("%", "");
									expressionOperator = "StartsWith";
								}
								value = strvalue;
							}
							switch (expressionOperator)
							{
								case "==":						
									
									var tmpTabelaRep1 = (string)value;

									query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
									break;
								case "!=":						
									
									var tmpTabelaRep2 = (string)value;

									query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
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
            /// Read-only route for JSON clients. It returns exactly what
            /// GetProdutosFotoByEntitySearch returns.
            /// </summary>
            [ProdutosFotoQueryCustomAuthorization()]
        [QueryAttribute (HasSideEffects=false)]
        public IQueryable<ProdutosFoto> GetJsonProdutosFotoByEntitySearch(string serializedEntitySearch) 
        { 
            return this.GetProdutosFotoByEntitySearch(serializedEntitySearch);
        }

                        
        /// <summary>
        /// HasSideEffects=true makes the RIA Services client send this query by POST, so a long
        /// serialized filter does not have to fit in a GET URL.
        /// </summary>
        [ProdutosFotoQueryCustomAuthorization()]
        [QueryAttribute (HasSideEffects=true)]
        public IQueryable<ProdutosFoto> GetProdutosFotoByEntitySearch(string serializedEntitySearch) 
        {
			// A null or empty argument becomes an empty filter list instead of a deserialization
			// call.
			List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// The field-to-key rewrite is applied to the copy used for the Entity SQL text.
			// OnSearchingReplacement and OnSearching still receive the list as the client sent it.
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosFoto), true);
			// Appends the predicate text to expression and its values to parameters. The entities
			// are referred to by the alias "it", the default alias of an Entity SQL ObjectQuery.
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
			// With no filters, "true" still gives a valid predicate and matches every row.
			if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosFoto> listSearch = ProdutosFoto.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            // The identity Select turns the result into a plain IQueryable, which OnSearching can
            // then replace through ref.
            IQueryable<ProdutosFoto> result = listSearch.Select(entity0 => entity0);
            // The false flag is the only difference from the NoAssociations variant, which passes
            // true here.
            ProdutosFoto.OnSearching(ref result, false, entitySearchList);
            return result;
        }

                        
                        
                        /// <summary>
                        /// JSON route for the NoAssociations query. It forwards without changing
                        /// the argument.
                        /// </summary>
                        [QueryAttribute (HasSideEffects=false)]
        [ProdutosFotoQueryCustomAuthorization()]
        public IQueryable<ProdutosFoto> GetJsonProdutosFotoByEntitySearchNoAssociations(string serializedEntitySearch) 
        { 
            return this.GetProdutosFotoByEntitySearchNoAssociations(serializedEntitySearch);
        }

                        
        /// <summary>
        /// Runs the same steps as GetProdutosFotoByEntitySearch and differs only in the flag given
        /// to ProdutosFoto.OnSearching.
        /// </summary>
        [QueryAttribute (HasSideEffects=true)]
        [ProdutosFotoQueryCustomAuthorization()]
        public IQueryable<ProdutosFoto> GetProdutosFotoByEntitySearchNoAssociations(string serializedEntitySearch) 
        {
			List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosFoto), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
			if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosFoto> listSearch = ProdutosFoto.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosFoto> result = listSearch.Select(entity0 => entity0);
            ProdutosFoto.OnSearching(ref result, true, entitySearchList);
            return result;
        }
    }
}
