/*
 * Builds the paged read query for LojaConserto records in this domain service.
 * GetPagedLojaConserto deserializes a list of search rules and turns it into an Entity SQL where
 * clause with parameters over LOJA_CONSERTO. It orders the rows by branch and protocol and
 * projects each one into a LojaConserto object that carries two computed fields, FiltroRep and
 * TabelaRep. Those fields are not columns, so SetLojaConsertoBusinessFilter applies rules on them
 * afterwards as LINQ predicates on the projected query, before Skip and Take. The JSON variants
 * forward to the paged queries with the same arguments.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;
    using System;
    using System.Data;
    using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.Objects.SqlClient;
	using System.Data.EntityClient;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using System.Linq;
    using System.Linq.Expressions;
    using SolsaDex.EDM;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using System.Collections.Generic;
    
    /// <summary>
    /// Classe que representa o servico de dominio para a entidade 'LojaConserto'
    /// </summary>
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
    
		/// <summary>
		/// Ignore keeps this helper from being exposed as a domain operation. The query is passed
		/// by ref because each matching rule replaces it with a further Where, so several rules
		/// combine as AND.
		/// </summary>
		[Ignore()]
        private void SetLojaConsertoBusinessFilter(ref IQueryable<LojaConserto> query,List<EntitySearch> entitySearchList) 
        {
            // With an empty list nothing is added and the query is left unchanged. Only searches
            // whose EntityName is exactly "LojaConserto" are read.
            if(entitySearchList.Count > 0) {
                foreach(var search in  entitySearchList.Where(e=>e.EntityName == "LojaConserto"))
                {
                    // A rule targets FiltroRep when its Field value is either the property name or
                    // the exact text of the expression that builds FiltroRep in the projection
                    // below.
                    foreach(var termoPesquisa in search.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONSERTO.CODIGO_FILIAL")))
                    {
                        // Rules are flat triples of Field, Operator and Value in the Expressions
                        // list. The check below skips a Field that is not followed by an Operator
                        // and then a Value, so a truncated rule is ignored rather than indexed
                        // past the end.
                        var termoPesquisaLocation = search.Expressions.IndexOf(termoPesquisa);
                        //verifica se existe a proxima expressao
                        if(termoPesquisaLocation + 2 < search.Expressions.Count && search.Expressions[termoPesquisaLocation+1].Name == "Operator" && search.Expressions[termoPesquisaLocation+2].Name == "Value")
                        {
                            var tmpOperador = search.Expressions[termoPesquisaLocation+1].Value.ToString();
                            var tmpValor = search.Expressions[termoPesquisaLocation+2].Value;
                            // Null or empty values add no predicate.
                            if(!tmpValor.IsNullOrEmpty())
                            {
                                // A SQL-style Like pattern is turned into a string method.
                                // Examples: "%abc%" becomes Contains "abc", "%abc" becomes
                                // EndsWith "abc", and both "abc%" and "abc" become StartsWith
                                // "abc".
                                if(tmpOperador == "Like")
                                {
                                    string tmpValorStr = tmpValor.ToString(); 
                                    if(tmpValorStr.Right(1) == "%" && tmpValorStr.Left(1) == "%")
                                    {
                                        // Replace strips every percent sign, inner ones included,
                                        // so "a%b%" becomes StartsWith "ab".
                                        tmpValorStr = tmpValorStr.Replace("%","");
                                        tmpOperador = "Contains";
                                    }
                                    else if(tmpValorStr.Left(1) == "%")
                                    {
                                        tmpValorStr = tmpValorStr.Replace("%","");
                                        tmpOperador = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValorStr = tmpValorStr.Replace("%","");
                                        tmpOperador = "StartsWith";
                                    }
                                    tmpValor = tmpValorStr;
                                }
                                // Operators other than the five cases add no predicate. The cast
                                // to string throws if a non-Like value is not a string.
                                switch(tmpOperador)
                                {
                                    case "==":
                                        var tmpFiltroRep1 = (string)tmpValor;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)tmpValor;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                        case "Contains":
                            var tmpFiltroRep7 = (string)tmpValor;
                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                            break;
                        case "StartsWith":
                            var tmpFiltroRep8 = (string)tmpValor;
                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                            break;
                        case "EndsWith":
                            var tmpFiltroRep9 = (string)tmpValor;
                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                            break;
                 
                                }
                            }
                        }
                    }
                
                    // Handles TabelaRep the same way as FiltroRep. Here the Field may be the
                    // property name or the quoted constant "'LOJA_CONSERTO'". Since every
                    // projected row has TabelaRep "LOJA_CONSERTO", an equality rule keeps either
                    // all rows or none.
                    foreach(var termoPesquisa in search.Expressions.Where(e=>e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CONSERTO'")))
                    {
                        var termoPesquisaLocation = search.Expressions.IndexOf(termoPesquisa);
                        //verifica se existe a proxima expressao
                        if(termoPesquisaLocation + 2 < search.Expressions.Count && search.Expressions[termoPesquisaLocation+1].Name == "Operator" && search.Expressions[termoPesquisaLocation+2].Name == "Value")
                        {
                            var tmpOperador = search.Expressions[termoPesquisaLocation+1].Value.ToString();
                            var tmpValor = search.Expressions[termoPesquisaLocation+2].Value;
                            if(!tmpValor.IsNullOrEmpty())
                            {
                                if(tmpOperador == "Like")
                                {
                                    string tmpValorStr = tmpValor.ToString(); 
                                    if(tmpValorStr.Right(1) == "%" && tmpValorStr.Left(1) == "%")
                                    {
                                        tmpValorStr = tmpValorStr.Replace("%","");
                                        tmpOperador = "Contains";
                                    }
                                    else if(tmpValorStr.Left(1) == "%")
                                    {
                                        tmpValorStr = tmpValorStr.Replace("%","");
                                        tmpOperador = "EndsWith";
                                    }
                                    else 
                                    {
                                        tmpValorStr = tmpValorStr.Replace("%","");
                                        tmpOperador = "StartsWith";
                                    }
                                    tmpValor = tmpValorStr;
                                }
                                switch(tmpOperador)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)tmpValor;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)tmpValor;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                        case "Contains":
                            var tmpTabelaRep7 = (string)tmpValor;
                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                            break;
                        case "StartsWith":
                            var tmpTabelaRep8 = (string)tmpValor;
                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                            break;
                        case "EndsWith":
                            var tmpTabelaRep9 = (string)tmpValor;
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
		/// Shares its authorization attribute with GetPagedLojaConserto and returns that method's
		/// query unchanged. It is declared with HasSideEffects false, while GetPagedLojaConserto is
		/// declared with true.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LojaConsertoQueryCustomAuthorization()]
        public IQueryable<LojaConserto> GetJsonPagedLojaConserto(string serializedEntitySearch,int skip,int take)
		{
			return this.GetPagedLojaConserto(serializedEntitySearch,skip,take);
		}
		
		/// <summary>
		/// Pages are defined by skip and take over the branch/protocol order. Filters on FiltroRep
		/// and TabelaRep are applied before paging.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LojaConsertoQueryCustomAuthorization()]
        public IQueryable<LojaConserto> GetPagedLojaConserto(string serializedEntitySearch,int skip,int take)
		{
			//Converte o objeto de entrada das regras de pesquisa de entidades em uma lista de regras legível pelo componente
			List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			//Declara variáveis que representam o where da consulta na ORM Linq to Entities
			string where = string.Empty;
			// GetEntityQueryExpression fills this list with the values it references in the where
			// text, so the two stay in step.
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			
			//Edita a pesquisa, converterndo os campos "FILTRO" em pesquisas nos nossos campos, 
			//a fim de otimizar a pesquisa e forçar o uso de indices pelo SQL Server
			List<EntitySearch> lstEntitySearchMap = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch,typeof(LojaConserto),true);
			// The mapped list feeds the Entity SQL clause, using "it" as the row alias. The
			// unmapped lstEntitySearch is what the business filter and OnSearching receive further
			// down.
			ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchMap,ref where,parameterList,"","it",0);
			
			// When no rule produced a clause, "true" is used as a predicate that keeps every row,
			// so Where still gets valid Entity SQL.
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
			
			// The ordering by CODIGO_FILIAL then PROTOCOLO gives Skip and Take a fixed row order,
			// which LINQ to Entities needs in order to page. Nullable columns map to nullable
			// properties, and Protocolo is copied directly. For PROTOCOLO 42 and branch "001",
			// FiltroRep is "PROTOCOLO=42{#}CODIGO_FILIAL=001". Trim removes the padding that
			// StringConvert adds.
			var result = base.ObjectContext.LOJA_CONSERTO.Where(where,parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.PROTOCOLO)
			
				.Select(entity0 => new LojaConserto {
				     ChecksumOrigem = entity0.CHECKSUM_ORIGEM != null ? (int)entity0.CHECKSUM_ORIGEM : (int?)null, 
				     CodigoCliente = entity0.CODIGO_CLIENTE != null ? (string)entity0.CODIGO_CLIENTE : (string)null, 
				     CodigoFilial = entity0.CODIGO_FILIAL != null ? (string)entity0.CODIGO_FILIAL : (string)null, 
				     DataCancelamento = entity0.DATA_CANCELAMENTO != null ? (DateTime)entity0.DATA_CANCELAMENTO : (DateTime?)null, 
				     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA != null ? (DateTime)entity0.DATA_PARA_TRANSFERENCIA : (DateTime?)null, 
				     DataProtocolo = entity0.DATA_PROTOCOLO != null ? (DateTime)entity0.DATA_PROTOCOLO : (DateTime?)null, 
				     MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO != null ? (byte)entity0.MOTIVO_CANCELAMENTO : (byte?)null, 
				     NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA != null ? (string)entity0.NF_NUMERO_ENTRADA : (string)null, 
				     Protocolo = entity0.PROTOCOLO, 
				     SerieNfEntrada = entity0.SERIE_NF_ENTRADA != null ? (string)entity0.SERIE_NF_ENTRADA : (string)null, 
				     VendedorFk = entity0.VENDEDOR_FK != null ? (string)entity0.VENDEDOR_FK : (string)null, 
				     FiltroRep = "PROTOCOLO=" + SqlFunctions.StringConvert((decimal)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, 
				     TabelaRep = "LOJA_CONSERTO"});
			
			// The field filters run before Skip and Take, so pages are taken from the matching
			// rows only.
			SetLojaConsertoBusinessFilter(ref result,lstEntitySearch);
			// Example: skip 20 and take 10 return rows 21 to 30 of the filtered, ordered set.
			result = result.Skip(skip).Take(take);
			// OnSearching receives the query after paging and can replace it through the ref
			// parameter, together with the original rules.
			LojaConserto.OnSearching(ref result,true,lstEntitySearch);
			return result;
		}
		
		/// <summary>
		/// Forwards to GetPagedLojaConsertoItem with the same search string, skip and take, and
		/// returns that query as is.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LojaConsertoItemQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItem> GetJsonPagedLojaConsertoItem(string serializedEntitySearch,int skip,int take)
		{
			return this.GetPagedLojaConsertoItem(serializedEntitySearch,skip,take);
		}
		
    }
}
#pragma warning restore 1591
