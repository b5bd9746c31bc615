using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        #region ProdutosFoto Business Filter
        
        /// <summary>
        /// This functions checks for Special Filters that will change how the database query is generated.
        /// The filters on FILTRO ESPECIAL seems like: 'PRODUTO=' + PRODUTOS_FOTO.PRODUTO + '{#}NUMERO_FOTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim()
        /// </summary>
        [Ignore]
        private void SetProdutosFotoBusinessFilter(ref IQueryable<ProdutosFoto> query, List<EntitySearch> entitySearchList)
        {
            // With no search entries the query is returned untouched. Entries for other entities
            // are skipped by the filter below.
            if (entitySearchList.Count > 0)
            {
                List<EntitySearchExpression> findNode = new List<EntitySearchExpression>();
                int index;
                // List the EntitySearch for the ProdutosFoto entity
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosFoto"))
                {
                    // A field may be named either by its property name or by the SQL expression
                    // the generated filter uses for it, so both forms must be matched.
                    findNode = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PRODUTO=' + PRODUTOS_FOTO.PRODUTO + '{#}NUMERO_FOTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim()")).ToList();
                    foreach (var node in findNode)
                    {
                        // IndexOf returns the first equal element, so if the same Field node
                        // appears twice, both passes read the operator and value after the first
                        // occurrence.
                        index = entitySearch.Expressions.IndexOf(node);
                        // Check if the node has the expected syntax, in the expected position
                        if (
                            (index + 2) < entitySearch.Expressions.Count
                            && entitySearch.Expressions[index + 1].Name == "Operator"
                            && entitySearch.Expressions[index + 2].Name == "Value"
                        )
                        {
                            var op = entitySearch.Expressions[index + 1].Value.ToString();
                            var vl = entitySearch.Expressions[index + 2].Value;
                            // Date filters with value null are ignored, Checkings are not made against nullable boolean values. 
                            // If needing to check for nulls, use 2 filters in OR.
                            if (!vl.IsNullOrEmpty())
                            {
                                /// Transform a 'Like' filter into a faster filter
                                /// '%x%' becomes 'Contains'
                                /// 'x%' becomes 'StartsWith'
                                /// '%x' becomes 'EndsWith'
                                if (op == "Like")
                                {
                                    var compareValueString = vl.ToString();
                                    if (compareValueString.Right(1) == "%" && compareValueString.Left(1) == "%")
                                    {
                                        // A lone "%" starts and ends with '%', so it becomes
                                        // Contains with an empty string, which matches every
                                        // non-null FiltroRep.
                                        compareValueString = compareValueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (compareValueString.Left(1) == "%")
                                    {
                                        compareValueString = compareValueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // No leading or trailing '%' means the value is treated as
                                        // a prefix, so a plain "abc" filters like "abc%". Every
                                        // '%' is removed, including inner ones: "a%b%" becomes
                                        // StartsWith "ab".
                                        compareValueString = compareValueString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    vl = compareValueString;
                                }
                                
                                // Each comparison reads its own property of this captured object,
                                // so Entity Framework sends the value as a query parameter instead
                                // of a literal. The casts assume the value is a string, and a
                                // non-string value throws InvalidCastException here.
                                var innerProps = new 
                                {
                                    tmpFiltroRep1 = (string)vl, 
                                    tmpFiltroRep2 = (string)vl, 
                                    tmpFiltroRep7 = (string)vl, 
                                    tmpFiltroRep8 = (string)vl, 
                                    tmpFiltroRep9 = (string)vl, 
                                };
                                
                                // Operators other than these five, such as "<" or ">", add no
                                // condition at all, so the filter is silently dropped instead of
                                // failing.
                                switch (op)
                                {
                                    case "==":
                                        // Each matching Field node adds another Where, so repeated
                                        // conditions on FiltroRep are combined with AND.
                                        query = query.Where(r => r.FiltroRep == innerProps.tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != innerProps.tmpFiltroRep2);
                                        break;
                                    
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains(innerProps.tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith(innerProps.tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith(innerProps.tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // This repeats the FiltroRep handling for TabelaRep. Both passes narrow the
                    // same query, so a filter on each column must hold together.
                    findNode = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_FOTO'")).ToList();
                    foreach (var node in findNode)
                    {
                        index = entitySearch.Expressions.IndexOf(node);
                        // Check if the node has the expected syntax, in the expected position
                        if (
                            (index + 2) < entitySearch.Expressions.Count
                            && entitySearch.Expressions[index + 1].Name == "Operator"
                            && entitySearch.Expressions[index + 2].Name == "Value"
                        )
                        {
                            var op = entitySearch.Expressions[index + 1].Value.ToString();
                            var vl = entitySearch.Expressions[index + 2].Value;
                            // Date filters with value null are ignored, Checkings are not made against nullable boolean values. 
                            // If needing to check for nulls, use 2 filters in OR.
                            if (!vl.IsNullOrEmpty())
                            {
                                /// Transform a 'Like' filter into a faster filter
                                /// '%x%' becomes 'Contains'
                                /// 'x%' becomes 'StartsWith'
                                /// '%x' becomes 'EndsWith'
                                if (op == "Like")
                                {
                                    var compareValueString = vl.ToString();
                                    if (compareValueString.Right(1) == "%" && compareValueString.Left(1) == "%")
                                    {
                                        compareValueString = compareValueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (compareValueString.Left(1) == "%")
                                    {
                                        compareValueString = compareValueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // As above, a value with no '%' at either end becomes
                                        // StartsWith, and inner '%' characters are removed.
                                        compareValueString = compareValueString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    vl = compareValueString;
                                }
                                
                                // The value is captured as a parameter per operator, as in the
                                // FiltroRep block, and the cast requires a string value.
                                var innerProps = new 
                                {
                                    tmpTabelaRep1 = (string)vl, 
                                    tmpTabelaRep2 = (string)vl, 
                                    tmpTabelaRep7 = (string)vl, 
                                    tmpTabelaRep8 = (string)vl, 
                                    tmpTabelaRep9 = (string)vl, 
                                };
                                
                                // Operators outside these five leave TabelaRep unfiltered.
                                switch (op)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == innerProps.tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != innerProps.tmpTabelaRep2);
                                        break;
                                    
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains(innerProps.tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith(innerProps.tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith(innerProps.tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ProdutosSegmento Extensions
        /// <summary>
        /// Busca itens no banco de dados de acordo com os filtros que serão realizados.
        /// A operação é convertida em json para que ela possa ser consumida por serviços fora do .NET.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros necessários para retorna consulta condizente no banco. Ver Framework Beltaro.Data, Beltaro.Tools</param>
        /// <returns>IQuerable&lt;ProdutosSegmento&gt;</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [ProdutosSegmentoQueryCustomAuthorization]
        public IQueryable<ProdutosSegmento> GetJsonProdutosSegmentoByEntitySearch(string serializedEntitySearch)
        {
            // This delegates unchanged, so the JSON endpoint and the plain endpoint always return
            // the same rows. Only the HasSideEffects flag differs between them.
            return GetProdutosSegmentoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Busca itens no banco de dados de acordo com os filtros que serão realizados.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros necessários para retorna consulta condizente no banco. Ver Framework Beltaro.Data, Beltaro.Tools</param>
        /// <returns>IQuerable&lt;ProdutosSegmento&gt;</returns>
        [ProdutosSegmentoQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosSegmento> GetProdutosSegmentoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty argument means no filters, so the full set is returned, narrowed
            // only by the partial-class hooks.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var qryParameters = new List<ObjectParameter>();

            // Passing the type lets field names that stand for filter data keys be rewritten to
            // real columns before the expression is built.
            var entitySearchListTotal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSegmento), true);

            // This fills both the text expression and its parameter list. They must stay paired,
            // since the text refers to the parameters by name.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTotal, ref entityQueryExpression, qryParameters);

            // An empty expression becomes "true", so the generated Where clause stays valid and
            // matches every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            //Implentar Search Replacement em Partial Class ProdutosSegmento
            var queryExecution = ProdutosSegmento.OnSearchingReplacement(ObjectContext, entityQueryExpression, qryParameters, entitySearchList);
            
            //Implement Process Original Query in Partial Class ProdutosSegmento
            queryExecution = queryExecution.Select(entity0 => entity0);
            // The original, unrewritten list is passed, so the hook can apply business filters for
            // fields the generic expression does not cover. The false flag asks for associations
            // to be kept.
            ProdutosSegmento.OnSearching(ref queryExecution, false, entitySearchList);
            

            return queryExecution;
        }
        #endregion

        #region ProdutosSegmento Extensions Select Contact Actions

        /// <summary>
        /// Busca itens no banco de dados de acordo com os filtros que serão realizados.
        /// A operação é convertida em json para que ela possa ser consumida por serviços fora do .NET.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros necessários para retorna consulta condizente no banco. Ver Framework Beltaro.Data, Beltaro.Tools</param>
        /// <returns>IQuerable&lt;ProdutosSegmento&gt;</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [ProdutosSegmentoQueryCustomAuthorization]
        public IQueryable<ProdutosSegmento> GetJsonProdutosSegmentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This delegates to the method below, so both endpoints return rows without
            // associations.
            return GetProdutosSegmentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Busca itens no banco de dados de acordo com os filtros que serão realizados.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros necessários para retorna consulta condizente no banco. Ver Framework Beltaro.Data, Beltaro.Tools</param>
        /// <returns>IQuerable&lt;ProdutosSegmento&gt;</returns>
        [ProdutosSegmentoQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosSegmento> GetProdutosSegmentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The steps from here on match GetProdutosSegmentoByEntitySearch, and a null or empty
            // argument again yields an unfiltered query.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var qryParameters = new List<ObjectParameter>();

            var entitySearchListTotal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSegmento), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTotal, ref entityQueryExpression, qryParameters);

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            //Implentar Search Replacement em Partial Class ProdutosSegmento
            var queryExecution = ProdutosSegmento.OnSearchingReplacement(ObjectContext, entityQueryExpression, qryParameters, entitySearchList);
            
            //Implement Process Original Query in Partial Class ProdutosSegmento
            queryExecution = queryExecution.Select(entity0 => entity0);
            // Unlike the method above, this passes true, which tells the hook to leave out related
            // data. Otherwise it is identical, so a change to one method should be mirrored in the
            // other.
            ProdutosSegmento.OnSearching(ref queryExecution, true, entitySearchList);
            

            return queryExecution;
        }

        #endregion
    }
}
