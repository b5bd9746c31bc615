/*
 * Narrows a deferred query of LjEtlRepositorio rows using a list of search criteria. Each
 * criterion is stored as three consecutive entries in an EntitySearch's Expressions list: a Field
 * entry naming the property, an Operator entry and a Value entry. The method makes six separate
 * passes over the list, one per filterable property, and every matching triple appends another
 * Where clause, so all criteria combine with AND. The query is passed by ref, so the caller's
 * variable ends up holding the composed query. Because Where on IQueryable is deferred, nothing
 * reaches the database here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.BO.LjEtlMonitorRetaguarda;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    // Implements application logic using the ETL context.
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {        
        /// <summary>
        /// Ignore keeps the RIA domain service from treating this helper as an exposed operation.
        /// The method only rebinds query to a longer Where chain; it fetches no rows. For example,
        /// the entries [Field "KpiFila", Operator "&gt;=", Value 5] followed by [Field "DataFinal",
        /// Operator "==", Value d] yield query.Where(KpiFila &gt;= 5).Where(DataFinal == d).
        /// </summary>
        [Ignore()]
        private void SetLjEtlRepositorioBusinessFilter(ref IQueryable<LjEtlRepositorio> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query untouched; a null list would throw here on Count.
            if (entitySearchList.Count > 0)
            {
                // index, filterOperator and value are shared scratch state for all six passes.
                // Each is reassigned before every use, so no value carries over from one
                // property's pass into the next.
                int index = 0;
                string filterOperator = null;
                object value = null;
                
                // DataFinal
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlRepositorio"))
                {
                    
                    // Picks the Field entries of this criterion that name DataFinal; entries of
                    // other kinds are skipped. e.Value.ToString() throws if any Field entry has a
                    // null Value.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataFinal" || e.Value.ToString() == "null"))))
                    {
                        // The position of the Field entry anchors the triple. IndexOf returns the
                        // first entry equal to it, and the Operator and Value are then read from
                        // the next two slots.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Makes sure both following slots exist before indexing them. With Count 3
                        // and the Field at index 0, 2 < 3 passes; a Field at index 1 gives 3 < 3,
                        // so the triple is ignored instead of throwing.
                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            // If the next slot is not an Operator entry, the triple is treated as
                            // malformed and skipped without error, so the order of entries within
                            // Expressions matters.
                            if (entitySearch.Expressions[index + 1].Name == "Operator")
                            {                            
                                // The operator text must match a case label exactly, with no
                                // trimming. ToString() throws if the Operator entry's Value is
                                // null.
                                filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                if (entitySearch.Expressions[index + 2].Name == "Value")
                                {
                                    value = entitySearch.Expressions[index + 2].Value;
                                    // A Value that the IsNullOrEmpty extension reports as null or
                                    // empty adds no filter, so a blank input means no restriction
                                    // on this property.
                                    if (!value.IsNullOrEmpty())
                                    {
                                        // Declared inside the loop body so each iteration gets a
                                        // fresh variable for its Where lambda to capture. Because
                                        // the query runs later, a variable hoisted outside the
                                        // loop would make every earlier clause see only the last
                                        // value assigned.
                                        DateTime? tmpDataFinal;

                                        // Only equality and inequality are handled for this date.
                                        // Any other operator string matches no case and adds no
                                        // filter.
                                        switch (filterOperator)
                                        {
                                            case "==":
                                                // Unboxing to DateTime? succeeds only when value
                                                // holds a boxed DateTime; a string or any other type
                                                // throws InvalidCastException. The typed local gives
                                                // the lambda a DateTime? closure variable instead of
                                                // an object, so the comparison has matching types.
                                                tmpDataFinal = (DateTime?)value;
                                                query = query.Where(r => r.DataFinal == tmpDataFinal);                                            
                                                break;

                                            case "!=":
                                                // Same unboxing rule as the == case; the clause
                                                // keeps rows whose DataFinal differs from the given
                                                // date.
                                                tmpDataFinal = (DateTime?)value;
                                                query = query.Where(r => r.DataFinal != tmpDataFinal);                                        
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // DataFinalCriacao
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlRepositorio"))
                {

                    // Same triple lookup as the DataFinal pass, here for DataFinalCriacao. This
                    // pass compares against a non-nullable DateTime.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataFinalCriacao" || e.Value.ToString() == "DateTime.Now"))))
                    {
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator")
                            {                            
                                filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                if (entitySearch.Expressions[index + 2].Name == "Value")
                                {
                                    value = entitySearch.Expressions[index + 2].Value;
                                    if (!value.IsNullOrEmpty())
                                    {
                                        DateTime tmpDataFinalCriacao;

                                        // Only == and != apply; other operators leave the query as
                                        // it was.
                                        switch (filterOperator)
                                        {
                                            case "==":
                                                // Unboxing to DateTime requires value to hold a
                                                // boxed DateTime. Anything else throws
                                                // InvalidCastException before the Where is appended.
                                                tmpDataFinalCriacao = (DateTime)value;
                                                query = query.Where(r => r.DataFinalCriacao == tmpDataFinalCriacao);                                            
                                                break;

                                            case "!=":
                                                tmpDataFinalCriacao = (DateTime)value;
                                                query = query.Where(r => r.DataFinalCriacao != tmpDataFinalCriacao);                                        
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // DataInicial
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlRepositorio"))
                {
                    
                    // Same lookup for DataInicial, which is filtered through a nullable DateTime?
                    // local like DataFinal.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null"))))
                    {
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator")
                            {                            
                                filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                if (entitySearch.Expressions[index + 2].Name == "Value")
                                {
                                    value = entitySearch.Expressions[index + 2].Value;
                                    if (!value.IsNullOrEmpty())
                                    {
                                        DateTime? tmpDataInicial;

                                        // Only == and != are recognized for DataInicial; anything
                                        // else is ignored.
                                        switch (filterOperator)
                                        {
                                            case "==":
                                                // value must be a boxed DateTime, or this unboxing
                                                // throws.
                                                tmpDataInicial = (DateTime?)value;
                                                query = query.Where(r => r.DataInicial == tmpDataInicial);                                            
                                                break;

                                            case "!=":
                                                tmpDataInicial = (DateTime?)value;
                                                query = query.Where(r => r.DataInicial != tmpDataInicial);                                        
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // DataInicialCriacao
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlRepositorio"))
                {

                    // Same lookup for DataInicialCriacao, which is compared as a non-nullable
                    // DateTime with == and !=.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataInicialCriacao" || e.Value.ToString() == "DateTime.Now"))))
                    {
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator")
                            {                            
                                filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                if (entitySearch.Expressions[index + 2].Name == "Value")
                                {
                                    value = entitySearch.Expressions[index + 2].Value;
                                    if (!value.IsNullOrEmpty())
                                    {
                                        DateTime tmpDataInicialCriacao;

                                        switch (filterOperator)
                                        {
                                            case "==":
                                                // The unboxing to DateTime throws
                                                // InvalidCastException for any other boxed type.
                                                tmpDataInicialCriacao = (DateTime)value;
                                                query = query.Where(r => r.DataInicialCriacao == tmpDataInicialCriacao);                                            
                                                break;

                                            case "!=":
                                                tmpDataInicialCriacao = (DateTime)value;
                                                query = query.Where(r => r.DataInicialCriacao != tmpDataInicialCriacao);                                        
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // KpiFila
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlRepositorio"))
                {
                    
                    // KpiFila pass. Unlike the date passes, this integer property accepts all six
                    // comparison operators.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "KpiFila" || e.Value.ToString() == "3"))))
                    {
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator")
                            {                            
                                filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                if (entitySearch.Expressions[index + 2].Name == "Value")
                                {
                                    value = entitySearch.Expressions[index + 2].Value;
                                    if (!value.IsNullOrEmpty())
                                    {
                                        // Like the date locals, this is fresh on each iteration,
                                        // so each appended Where keeps its own bound.
                                        int tmpKpiFila;

                                        // An operator outside the six handled strings adds no
                                        // filter.
                                        switch (filterOperator)
                                        {
                                            case "==":
                                                // (int)value unboxes only a boxed Int32. A boxed
                                                // long, short or string throws InvalidCastException,
                                                // even when the number would fit in an int.
                                                tmpKpiFila = (int)value;
                                                query = query.Where(r => r.KpiFila == tmpKpiFila);                                            
                                                break;

                                            case "!=":
                                                tmpKpiFila = (int)value;
                                                query = query.Where(r => r.KpiFila != tmpKpiFila);                                        
                                                break;

                                            // Example: Value 5 with "<" keeps rows whose KpiFila
                                            // is at most 4, while "<=" also keeps rows equal to 5.
                                            case "<":
                                                tmpKpiFila = (int)value;
                                                query = query.Where(r => r.KpiFila < tmpKpiFila);                                        
                                                break;

                                            case "<=":
                                                tmpKpiFila = (int)value;
                                                query = query.Where(r => r.KpiFila <= tmpKpiFila);                                        
                                                break;

                                            // With Value 5, ">" keeps rows whose KpiFila is 6 or
                                            // more, while ">=" also keeps rows equal to 5.
                                            case ">":
                                                tmpKpiFila = (int)value;
                                                query = query.Where(r => r.KpiFila > tmpKpiFila);                                        
                                                break;

                                            case ">=":
                                                tmpKpiFila = (int)value;
                                                query = query.Where(r => r.KpiFila >= tmpKpiFila);                                        
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // QtdeRegistros
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlRepositorio"))
                {
                    
                    // QtdeRegistros pass. It supports the same six operators as KpiFila and has
                    // the same Int32 unboxing requirement.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "QtdeRegistros" || e.Value.ToString() == "0"))))
                    {
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((index + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator")
                            {                            
                                filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                
                                if (entitySearch.Expressions[index + 2].Name == "Value")
                                {
                                    value = entitySearch.Expressions[index + 2].Value;
                                    // A blank Value skips this triple without touching the query.
                                    if (!value.IsNullOrEmpty())
                                    {
                                        int tmpQtdeRegistros;

                                        // Unrecognized operators fall through the switch and add
                                        // no clause.
                                        switch (filterOperator)
                                        {
                                            case "==":
                                                // Throws InvalidCastException unless value is a
                                                // boxed Int32.
                                                tmpQtdeRegistros = (int)value;
                                                query = query.Where(r => r.QtdeRegistros == tmpQtdeRegistros);                                            
                                                break;

                                            case "!=":
                                                tmpQtdeRegistros = (int)value;
                                                query = query.Where(r => r.QtdeRegistros != tmpQtdeRegistros);                                        
                                                break;

                                            // With Value 100, "<" keeps rows holding 99 or fewer
                                            // records.
                                            case "<":
                                                tmpQtdeRegistros = (int)value;
                                                query = query.Where(r => r.QtdeRegistros < tmpQtdeRegistros);                                        
                                                break;

                                            case "<=":
                                                tmpQtdeRegistros = (int)value;
                                                query = query.Where(r => r.QtdeRegistros <= tmpQtdeRegistros);                                        
                                                break;

                                            case ">":
                                                tmpQtdeRegistros = (int)value;
                                                query = query.Where(r => r.QtdeRegistros > tmpQtdeRegistros);                                        
                                                break;

                                            // Two triples such as ">=" 10 and "<=" 20 stack into a
                                            // range, keeping only rows whose QtdeRegistros is from
                                            // 10 through 20, because successive Where calls are
                                            // combined with AND.
                                            case ">=":
                                                tmpQtdeRegistros = (int)value;
                                                query = query.Where(r => r.QtdeRegistros >= tmpQtdeRegistros);                                        
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
