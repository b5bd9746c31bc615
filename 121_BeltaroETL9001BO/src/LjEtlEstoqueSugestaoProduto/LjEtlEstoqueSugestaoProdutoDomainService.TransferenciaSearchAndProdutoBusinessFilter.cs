/*
 * Serves read queries on a POS9531 Entity Framework context as a partial domain service. A search
 * string is deserialized into EntitySearch filters, which either become an Entity SQL predicate
 * over ESTOQUE_SUGESTAO_TRANSFERENCIA or become LINQ Where clauses on the FiltroRep and TabelaRep
 * columns of EstoqueSugestaoProduto queries. The Json-prefixed methods only forward to their
 * counterparts. The transfer query shares the IsSecure flag with the rest of the service: once its
 * own authorization check passes, later calls on the same instance skip it.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using System.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.Business.Tools;
    
    
    /// <summary>
    /// DomainService es requerido por la clase "LjEtlEstoqueSugestaoProdutoDomainService.partial.cs".
    /// </summary>
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [QueryAttribute(HasSideEffects = false)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization, EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Hands the same serialized string to the method below, so both operations return the
            // same projection; only the HasSideEffects setting differs between their attributes.
            return GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Realiza a consulta SEM ASSOCIAÇÕES.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de propriedades para busca.</param>
        /// <since>28/08/2014</since>
        [QueryAttribute(HasSideEffects = true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization, EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure) 
            { 
                // Wrapping the operation name in commas stops partial matches, so an operation
                // named "GetEstoqueSugestaoTransferenciaByEntitySearch" does not match. The
                // explicit Authorize call therefore runs when the current operation is neither
                // listed name, such as when another operation calls this method. It also runs when
                // any context along the chain is null.
                if (!(base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && 
                    ",GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations,GetJsonEstoqueSugestaoTransferenciaByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))) 
                {
                    // A result other than Allowed throws with that result's message, and IsSecure
                    // stays false.
                    var attrEntityCustomAuthorization = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (attrEntityCustomAuthorization != AuthorizationResult.Allowed) { throw new DomainException(attrEntityCustomAuthorization.ErrorMessage); } 
                    this.IsSecure = true; 
                } 
            }
            
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var expressionWhere = string.Empty;
            var parametersExpression = new List<ObjectParameter>();

            // The filters are mapped against the EstoqueSugestaoTransferencia type before the
            // predicate is built, so field names in the search refer to that projected type.
            var listNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueSugestaoTransferencia), true);
            // Writes the predicate text into expressionWhere through ref and appends its
            // ObjectParameter values to the list, so the text and the parameters must stay in
            // step.
            listNew.GetEntityQueryExpression(ref expressionWhere, parametersExpression);
            // "true" is a valid Entity SQL predicate that matches every row; an empty string would
            // not be.
            if (expressionWhere.IsNullOrEmpty()) { expressionWhere = "true"; }
            
            // The predicate is applied as an Entity SQL string with named parameters rather than
            // as a LINQ expression.
            var queryEstoqueSugestaoTransferencia = base.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(expressionWhere, parametersExpression.ToArray());
            
            // Copies only seven scalar columns into new EstoqueSugestaoTransferencia objects and
            // loads no navigation properties. The query stays deferred until the caller enumerates
            // it.
            var queryResultData = from entity0 in queryEstoqueSugestaoTransferencia select new EstoqueSugestaoTransferencia()
                {
					DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
					DescSugestao = entity0.DESC_SUGESTAO,
					Emissao = entity0.EMISSAO,
					Obs = entity0.OBS,
					Responsavel = entity0.RESPONSAVEL,
					StatusSugestao = entity0.STATUS_SUGESTAO,
					SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA
				};
            
            
            // The result is returned unexecuted, so RIA Services can still add its own paging and
            // sorting on the server.
            return queryResultData;
        }

        /// <summary>
        /// Permite realizar whenes específicos para o método GetPagedEstoqueSugestaoProduto.
        /// </summary>
        /// <param name="query">query.</param>
        /// <param name="entitySearchList">lista de filtros [EntitySearch].</param>
        /// <since>02/04/2013</since>
        partial void SetEstoqueSugestaoProdutoBusinessFilter(ref IQueryable<EstoqueSugestaoProduto> query, List<EntitySearch> entitySearchList);

        /// <summary>
        /// The Ignore attribute keeps RIA Services from exposing this method as a domain operation.
        /// It is the body of the partial declaration above and changes the caller's query through
        /// ref.
        /// </summary>
        [Ignore]
        partial void SetEstoqueSugestaoProdutoBusinessFilter(ref IQueryable<EstoqueSugestaoProduto> query, List<EntitySearch> entitySearchList)
        {
            // With no filters the query is returned unchanged.
            if (entitySearchList.Count > 0)
            {
                #region EntitySearch 'EstoqueSugestaoProduto'
                // Only filter groups for the EstoqueSugestaoProduto entity apply. A group can hold
                // several Field/Operator/Value triplets, and each matching triplet adds another
                // Where, so they combine with AND.
                foreach (var e in entitySearchList.Where(e => e.EntityName == "EstoqueSugestaoProduto"))
                {
                    // A field matches either by the property name FiltroRep or by the exact
                    // composite key expression text, so both forms of the same field are filtered
                    // here.
                    foreach (var expr1 in e.Expressions.Where(expr2 => expr2.Name == "Field" && (expr2.Value.ToString() == "FiltroRep" || expr2.Value.ToString() == "'COR_PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + '                         ',25) + '{#}FILIAL_DESTINO=' + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + '{#}PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + '{#}SUGESTAO_TRANSFERENCIA=' + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA")))
                    {
                        // The operator and value are expected in the two entries directly after
                        // the Field entry.
                        var index = e.Expressions.IndexOf(expr1);
                        // The bound check keeps a Field entry near the end of the list from
                        // indexing past it.
                        if (index + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value")
                            {
                                var valueOperator = e.Expressions[index + 1].Value.ToString();
                                object value = e.Expressions[index + 2].Value;
                                // A null or empty value adds no condition at all.
                                if (!value.IsNullOrEmpty())
                                {
                                    // Like patterns become string methods. For example, "%abc%"
                                    // becomes Contains "abc", "%abc" becomes EndsWith "abc", and
                                    // "abc%" becomes StartsWith "abc". A pattern with no leading %
                                    // also becomes StartsWith.
                                    if (valueOperator == "Like")
                                    {
                                        var prepared = value.ToString();
                                        if (prepared.Right(1) == "%" && prepared.Left(1) == "%") {
                                                    // Replace strips every %, including ones in the
                                                    // middle, so "a%b%" becomes StartsWith "ab".
                                                    prepared = prepared.Replace("%", "");
                                                    valueOperator = "Contains";
                                        } else if (prepared.Left(1) == "%") {
                                                    prepared = prepared.Replace("%", "");
                                                    valueOperator = "EndsWith";
                                                } else {
                                                    prepared = prepared.Replace("%", "");
                                                    valueOperator = "StartsWith";
                                                }
                                        value = prepared;
                                    }
                                    // Any operator not listed here, such as ">", falls to default
                                    // and adds no condition.
                                    switch (valueOperator)
                                    {
                                        case ("=="):
                                            // Each case copies the value into its own local so the
                                            // lambda captures a fixed string, which EF sends as a
                                            // parameter.
                                            var tmpFiltroRep1 = (string)value;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case ("!="):
                                            var tmpFiltroRep2 = (string)value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case ("Contains"):
                                            var tmpFiltroRep7 = (string)value;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case ("StartsWith"):
                                            var tmpFiltroRep8 = (string)value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case ("EndsWith"):
                                            var tmpFiltroRep9 = (string)value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                        default: break;
                                    }
                                    
                                }
                            }
                        }
                    }
                    // Same triplet handling as the FiltroRep loop, but for TabelaRep. It matches
                    // either the property name or the quoted table-name literal.
                    foreach (var expr2 in e.Expressions.Where(expr2 => expr2.Name == "Field" && (expr2.Value.ToString() == "TabelaRep" || expr2.Value.ToString() == "'ESTOQUE_SUGESTAO_PRODUTO'")))
                    {
                        var index = e.Expressions.IndexOf(expr2);
                        if (index + 2 < e.Expressions.Count)
                        {
                            if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value")
                            {
                                var valueOperator = e.Expressions[index + 1].Value.ToString();
                                object value = e.Expressions[index + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    if (valueOperator == "Like")
                                    {
                                        var prepared = value.ToString();
                                        if (prepared.Right(1) == "%" && prepared.Left(1) == "%") {
                                                    prepared = prepared.Replace("%", "");
                                                    valueOperator = "Contains";
                                        } else if (prepared.Left(1) == "%") {
                                                    prepared = prepared.Replace("%", "");
                                                    valueOperator = "EndsWith";
                                                } else {
                                                    prepared = prepared.Replace("%", "");
                                                    valueOperator = "StartsWith";
                                                }
                                        value = prepared;
                                    }
                                    // As with FiltroRep, only ==, !=, Contains, StartsWith and
                                    // EndsWith add a filter.
                                    switch (valueOperator)
                                    {
                                        case ("=="):
                                            var tmpTabelaRep1 = (string)value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case ("!="):
                                            var tmpTabelaRep2 = (string)value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case ("Contains"):
                                            var tmpTabelaRep7 = (string)value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case ("StartsWith"):
                                            var tmpTabelaRep8 = (string)value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case ("EndsWith"):
                                            var tmpTabelaRep9 = (string)value;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                        default: break;
                                    }
                                    
                                }
                            }
                        }
                    }
                    
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Realiza a consulta PAGINADA.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de propriedades para busca.</param>
        /// <param name="skip">Página atual.</param>
        /// <param name="take">Quantidade de registros por página.</param>
        [QueryAttribute(HasSideEffects = false)]
        [EstoqueSugestaoProdutoQueryCustomAuthorization, EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoProduto> GetJsonPagedEstoqueSugestaoProduto(string serializedEntitySearch, int skip, int take)
        {
            // Returns whatever GetPagedEstoqueSugestaoProduto builds for the same search, skip and
            // take.
            return GetPagedEstoqueSugestaoProduto(serializedEntitySearch, skip, take);
        }
    }
}
