/*
 * Serves paged, filtered Inventario queries for the domain service. GetPagedInventario turns a
 * serialized list of EntitySearch criteria into an Entity SQL filter string plus parameters. It
 * applies that filter to the INVENTARIO entity set, keeps only rows flagged valid and finalized,
 * and projects each row to an Inventario. The same criteria list then goes to
 * SetInventarioBusinessFilter, which adds LINQ conditions on the composed properties FiltroRep and
 * TabelaRep. Paging runs after both filters, and the Inventario.OnSearching hook gets the paged
 * query last, while the two GetJsonPaged methods forward to their paged counterparts.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9522.EDM.POS9522>, global::Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked ignored so the domain service does not expose it as an operation. It extends a
        /// query built by GetPagedInventario, which passes the query by ref so each added Where
        /// replaces the caller's variable.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetInventarioBusinessFilter(ref IQueryable<Inventario> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if ((entitySearchList.Count > 0))
            {
                // Only criteria whose EntityName is Inventario are considered here; criteria for
                // other entities are skipped.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Inventario"))
                {
                    // A criterion is a flat Expressions list in which a Field entry is expected to
                    // be followed by an Operator entry and then a Value entry. The field is
                    // matched either by property name or by the exact concatenation text that the
                    // projection uses to build FiltroRep.
                    foreach (Beltaro.Tools.EntitySearchExpression fieldSearch in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_INVENTARIO=' + INVENTARIO.CODIGO_INVENTARIO + '{#}FILIAL=' + INVENTARIO.FILIAL")))
                    {
                        int searchIndex = entitySearch.Expressions.IndexOf(fieldSearch);
                        // Guards the triple shape: a Field at the end of the list, or one not
                        // followed by Operator and Value, is ignored rather than indexed out of
                        // range.
                        if (searchIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                        {
                            var comparisonOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                            var searchedValue = entitySearch.Expressions[searchIndex + 2].Value;
                            // A null or empty value adds no condition, so a blank search leaves
                            // the query unfiltered on this field.
                            if (!searchedValue.IsNullOrEmpty())
                            {
                                // Like is rewritten into a string method call: %abc% becomes
                                // Contains abc, %abc becomes EndsWith abc, and abc% or plain abc
                                // becomes StartsWith abc. Every % is removed, including inner
                                // ones, so a%b% turns into StartsWith ab.
                                if (comparisonOperator == "Like")
                                {
                                    var valueToCheck = searchedValue.ToString();
                                    if ((valueToCheck.Right(1) == "%" && valueToCheck.Left(1) == "%"))
                                    {
                                        valueToCheck = valueToCheck.Replace("%", "");
                                        comparisonOperator = "Contains";
                                    }
                                    else if ((valueToCheck.Left(1) == "%"))
                                    {
                                        valueToCheck = valueToCheck.Replace("%", "");
                                        comparisonOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valueToCheck = valueToCheck.Replace("%", "");
                                        comparisonOperator = "StartsWith";
                                    }
                                    searchedValue = valueToCheck;
                                }
                                // Each case captures its own local in its lambda, and all five
                                // hold the same text. The cast needs Value to be a string or null,
                                // otherwise it throws InvalidCastException.
                                var tmpFiltroRep1 = (string)searchedValue;
                                var tmpFiltroRep2 = (string)searchedValue;
                                var tmpFiltroRep7 = (string)searchedValue;
                                var tmpFiltroRep8 = (string)searchedValue;
                                var tmpFiltroRep9 = (string)searchedValue;
                                // Operators other than these five add nothing, and the query is
                                // left unchanged for this field.
                                switch (comparisonOperator)
                                {
                                    case "==":
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Same Field, Operator, Value handling as for FiltroRep, applied to TabelaRep
                    // and matched on the property name or the quoted literal the projection
                    // assigns. Every projected row has TabelaRep equal to INVENTARIO, so ==
                    // INVENTARIO keeps all rows and any other equality value keeps none.
                    foreach (Beltaro.Tools.EntitySearchExpression fieldSearch in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'INVENTARIO'")))
                    {
                        int searchIndex = entitySearch.Expressions.IndexOf(fieldSearch);
                        if (searchIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value")
                        {
                            var comparisonOperator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
                            var searchedValue = entitySearch.Expressions[searchIndex + 2].Value;
                            if (!searchedValue.IsNullOrEmpty())
                            {
                                if (comparisonOperator == "Like")
                                {
                                    var valueToCheck = searchedValue.ToString();
                                    if ((valueToCheck.Right(1) == "%" && valueToCheck.Left(1) == "%"))
                                    {
                                        valueToCheck = valueToCheck.Replace("%", "");
                                        comparisonOperator = "Contains";
                                    }
                                    else if ((valueToCheck.Left(1) == "%"))
                                    {
                                        valueToCheck = valueToCheck.Replace("%", "");
                                        comparisonOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valueToCheck = valueToCheck.Replace("%", "");
                                        comparisonOperator = "StartsWith";
                                    }
                                    searchedValue = valueToCheck;
                                }
                                var tmpTabelaRep1 = (string)searchedValue;
                                var tmpTabelaRep2 = (string)searchedValue;
                                var tmpTabelaRep7 = (string)searchedValue;
                                var tmpTabelaRep8 = (string)searchedValue;
                                var tmpTabelaRep9 = (string)searchedValue;
                                switch (comparisonOperator)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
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
        /// Forwards to GetPagedInventario unchanged. HasSideEffects = false lets RIA Services
        /// clients issue it as a GET request, while the paged variant, marked HasSideEffects =
        /// true, is sent as a POST.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [InventarioQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlInventario.Inventario> GetJsonPagedInventario(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedInventario(serializedEntitySearch, skip, take);
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [InventarioQueryCustomAuthorization]
        public IQueryable<Inventario> GetPagedInventario(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string means no criteria, giving an empty list so both filter steps
            // below add nothing.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                        ? new List<Beltaro.Tools.EntitySearch>()
                        : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> filterable = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Inventario), true);
            // Fills filterExpression by ref and appends values to parameters, using it as the row
            // alias that the string-based ObjectQuery.Where expects.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterable, ref filterExpression, parameters, "", "it", 0);
            
            // The string-based Where needs a predicate, so with no criteria the filter becomes the
            // Entity SQL literal true, which matches every row.
            if ((filterExpression.IsNullOrEmpty()))
            {
                filterExpression = "true";
            }
            // Ordering by CODIGO_INVENTARIO then FILIAL gives Skip and Take a fixed sequence, so
            // pages follow one consistent order. FiltroRep is composed inside the query: code X
            // with branch 01 gives CODIGO_INVENTARIO=X{#}FILIAL=01. TabelaRep is a constant, so
            // conditions on these two are applied afterwards against the projection.
            IQueryable<Inventario> query = base
                .ObjectContext
                .INVENTARIO
                .Where(filterExpression, parameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_INVENTARIO)
                .ThenBy(entity0 => entity0.FILIAL)
                .Where(entity0 => entity0.VALIDO_E_FINALIZADO)
                .Select(entity0 => new Inventario
                {
                    ArquivoContagem = entity0.ARQUIVO_CONTAGEM, 
                    CodigoInventario = entity0.CODIGO_INVENTARIO, 
                    DataAjuste = entity0.DATA_AJUSTE, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    DescInventario = entity0.DESC_INVENTARIO, 
                    Emissao = entity0.EMISSAO, 
                    EstoqueAjustado = entity0.ESTOQUE_AJUSTADO, 
                    Filial = entity0.FILIAL, 
                    Obs = entity0.OBS, 
                    QtdeTotal = entity0.QTDE_TOTAL, 
                    Responsavel = entity0.RESPONSAVEL, 
                    ResponsavelAjuste = entity0.RESPONSAVEL_AJUSTE, 
                    TodosProdutos = entity0.TODOS_PRODUTOS, 
                    ValidoEFinalizado = entity0.VALIDO_E_FINALIZADO, 
                    FiltroRep = ((("CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO) + "{#}FILIAL=") + entity0.FILIAL), 
                    TabelaRep = "INVENTARIO"
                });
            // Business filtering comes before Skip and Take so that the page is cut from rows that
            // already match the FiltroRep and TabelaRep criteria.
            SetInventarioBusinessFilter(ref query, entitySearchList);
            query = query.Skip(skip).Take(take);
            // OnSearching receives the already paged query by ref and may replace it before it is
            // returned; the true flag and the raw criteria list are passed as is.
            Inventario.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [Etl01InventarioProdutoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlInventario.Etl01InventarioProduto> GetJsonPagedEtl01InventarioProduto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedEtl01InventarioProduto with the same arguments, as the GET-style
            // counterpart of that paged query.
            return this.GetPagedEtl01InventarioProduto(serializedEntitySearch, skip, take);
        }
    }
}
