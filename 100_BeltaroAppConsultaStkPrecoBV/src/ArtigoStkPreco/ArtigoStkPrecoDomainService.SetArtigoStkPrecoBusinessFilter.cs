/*
 * Narrows an IQueryable of ArtigoStkPreco using search criteria sent by the caller. Each
 * EntitySearch holds a flat Expressions list in which one filter is a Field entry, an Operator
 * entry and a Value entry in consecutive positions. Three passes, for ComEstoque, IdItemKit and
 * LxEmbalagem, find matching Field entries, read the two entries after each one, and append a
 * Where clause. Clauses only chain, so all matched filters combine with AND, and nothing runs
 * against the data source here.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using LinqExtensions;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;

	public partial class ArtigoStkPrecoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {	
				
		/// <summary>
		/// In WCF RIA Services, Ignore stops this helper from being exposed as a domain operation.
		/// The ref parameter replaces the caller's query variable with the filtered one.
		/// </summary>
		[Ignore]
        private void SetArtigoStkPrecoBusinessFilter(ref IQueryable<ArtigoStkPreco> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list would throw here.
            if (entitySearchList.Count > 0)
	        {       
                // Searches aimed at other entities are skipped.
                foreach(var entitySearch in entitySearchList.Where(e => e.EntityName == "ArtigoStkPreco"))
                {
                    // A Field entry matches either by the property name or by the alternate
                    // expression text shown.
                    var expressionComEstoque = 
                    	entitySearch.Expressions.Where(e => e.Name == "Field" && (
																e.Value.ToString() == "ComEstoque" || 
																e.Value.ToString() == "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)"));
                    foreach(var expression in expressionComEstoque)
                    {
                        // IndexOf finds the position of this Field entry, so the Operator and
                        // Value entries are read from the two slots after it.
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        
                        // A triplet cut short at the end of the list is skipped. For example, with
                        // [Field, Operator] the count is 2 and index 0 + 2 >= 2, so it is skipped.
                        // With [Field "IdItemKit", Operator ">=", Value 5] the check 2 < 3 passes.
                        if (expressionIndex + 2 >= entitySearch.Expressions.Count)
                            continue;

                        // If the next two entries are not exactly Operator then Value, the Field
                        // entry is ignored rather than misread.
                        if (entitySearch.Expressions[expressionIndex + 1].Name != "Operator" 
                            || entitySearch.Expressions[expressionIndex + 2].Name != "Value")
                            continue;

                        string operatorFilter = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                        object date = entitySearch.Expressions[expressionIndex + 2].Value;
            
                        // An empty value means the user set no criterion, so no clause is added.
                        if (date.IsNullOrEmpty())
                            continue;

                        // An operator not listed in a case falls through the switch, and no clause
                        // is added. ComEstoque accepts only equality and inequality.
                        switch (operatorFilter)
                        {
                            case "==":
                                // Unboxing requires the value to be a boxed bool, or the cast
                                // throws InvalidCastException. The local is new on each iteration,
                                // so the lambda keeps this value even after later filters are
                                // added.
                                var tmpComEstoque1 = (bool)date;
                        		query = query.Where(r => r.ComEstoque == tmpComEstoque1);
								break;
                            case "!=":
                                var tmpComEstoque2 = (bool)date;
                        		query = query.Where(r => r.ComEstoque != tmpComEstoque2);
                                break;
                        
                        }                          
                    }


                    // The same triplet scan is repeated for IdItemKit, which also accepts ordering
                    // operators.
                    var expressionIdItemKit = 
                    	entitySearch.Expressions.Where(e => e.Name == "Field" && (
																e.Value.ToString() == "IdItemKit" || 
																e.Value.ToString() == "1"));
                    foreach(var expression in expressionIdItemKit)
                    {
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        
                        if (expressionIndex + 2 >= entitySearch.Expressions.Count)
                            continue;

                        if (entitySearch.Expressions[expressionIndex + 1].Name != "Operator" 
                            || entitySearch.Expressions[expressionIndex + 2].Name != "Value")
                            continue;

                        string operatorFilter = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                        object date = entitySearch.Expressions[expressionIndex + 2].Value;
            
                        if (date.IsNullOrEmpty())
                            continue;

                        switch (operatorFilter)
                        {
                            case "==":
                                // The value must be a boxed int for this unboxing cast to succeed.
                                // With the example triplet above, this branch is not taken because
                                // the operator is ">=".
                                var tmpIdItemKit1 = (int)date;
                        		query = query.Where(r => r.IdItemKit == tmpIdItemKit1);
								break;
                            case "!=":
                                var tmpIdItemKit2 = (int)date;
                        		query = query.Where(r => r.IdItemKit != tmpIdItemKit2);
                                break;
                            case "<":
                                var tmpIdItemKit3 = (int)date;
                        		query = query.Where(r => r.IdItemKit < tmpIdItemKit3);
                                break;
                            case "<=":
                                var tmpIdItemKit4 = (int)date;
                        		query = query.Where(r => r.IdItemKit <= tmpIdItemKit4);
                                break;
                            case ">":
                                var tmpIdItemKit5 = (int)date;
                        		query = query.Where(r => r.IdItemKit > tmpIdItemKit5);
                                break;
                            // The example triplet [Field "IdItemKit", Operator ">=", Value 5]
                            // lands here and adds IdItemKit >= 5 to the query.
                            case ">=":
                                var tmpIdItemKit6 = (int)date;
                        		query = query.Where(r => r.IdItemKit >= tmpIdItemKit6);
                                break;
                        
                        }                          
                    }


                    // The same scan is repeated for LxEmbalagem, with the same six operators and
                    // int values.
                    var expressionLxEmbalagem = 
                    	entitySearch.Expressions.Where(e => e.Name == "Field" && (
																e.Value.ToString() == "LxEmbalagem" || 
																e.Value.ToString() == "0"));
                    foreach(var expression in expressionLxEmbalagem)
                    {
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        
                        if (expressionIndex + 2 >= entitySearch.Expressions.Count)
                            continue;

                        if (entitySearch.Expressions[expressionIndex + 1].Name != "Operator" 
                            || entitySearch.Expressions[expressionIndex + 2].Name != "Value")
                            continue;

                        string operatorFilter = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                        // Each matching triplet adds its own clause. Two LxEmbalagem triplets,
                        // such as ">" 1 and "<" 9, keep only rows between them.
                        object date = entitySearch.Expressions[expressionIndex + 2].Value;
            
                        if (date.IsNullOrEmpty())
                            continue;

                        switch (operatorFilter)
                        {
                            case "==":
                                var tmpLxEmbalagem1 = (int)date;
                        		query = query.Where(r => r.LxEmbalagem == tmpLxEmbalagem1);
								break;
                            case "!=":
                                var tmpLxEmbalagem2 = (int)date;
                        		query = query.Where(r => r.LxEmbalagem != tmpLxEmbalagem2);
                                break;
                            case "<":
                                var tmpLxEmbalagem3 = (int)date;
                        		query = query.Where(r => r.LxEmbalagem < tmpLxEmbalagem3);
                                break;
                            case "<=":
                                var tmpLxEmbalagem4 = (int)date;
                        		query = query.Where(r => r.LxEmbalagem <= tmpLxEmbalagem4);
                                break;
                            case ">":
                                var tmpLxEmbalagem5 = (int)date;
                        		query = query.Where(r => r.LxEmbalagem > tmpLxEmbalagem5);
                                break;
                            case ">=":
                                // The clause is only appended to the expression tree. It is
                                // evaluated when the caller enumerates the query.
                                var tmpLxEmbalagem6 = (int)date;
                        		query = query.Where(r => r.LxEmbalagem >= tmpLxEmbalagem6);
                                break;
                        
                        }                          
                    }

                }
            }  
        }
        		
				
	}	
}
