/*
 * Serves price tables to clients as a paged query and a count query. Each method deserializes a
 * list of search criteria, turns it into a filter string plus parameters, and applies that filter
 * to TABELAS_PRECO, keeping only rows whose ENVIA_LOJA_VAREJO flag is true. The paged query orders
 * rows by CODIGO_TAB_PRECO, projects them into TabelasPreco objects, then skips and takes. The
 * count runs the same kind of filter without ordering. A JSON-named branch price table query only
 * forwards to GetPagedTabelasPrecoFilial.
 */
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Objects;
using System.Data;
using Beltaro.Data;
using IsolationLevel = System.Data.IsolationLevel;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	// O parâmetro de QueryAttribute.HasSideEffects indica se a consulta afeta
	// métodos de Update ou Delete, pois consultas não sincronizadas alteram dados 
	// no banco de dados. 
	// A consulta deve ser marcada com: HasSideEffect = true
	// quando utiliza consultas não sincronizadas.
	public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
	{

		[Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorizationAuto]		[TabelasPrecoQueryCustomAuthorization]
		public IQueryable<TabelasPreco> GetPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
		{
            
            // Once IsSecure is true on this instance, the manual check below is skipped.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before the Contains test, so only a
                // whole listed name matches. For example, ",GetPagedTabelasPreco," is found, but a
                // name that is only part of a listed entry is not. A missing context or operation,
                // or any other operation name, forces the manual authorization.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedTabelasPreco,GetJsonPagedTabelasPreco,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Runs the same check as the auto authorization attribute and turns a
                    // non-Allowed result into the custom exception.
                    var authorizeResult = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new Beltaro.ETL9001.BO.LjEtlProdutosPrecos.LjEtlProdutosPrecosDomainService.TabelasPrecoQueryCustomAuthorizationException(authorizeResult.ErrorMessage);
                    // Marks the instance as authorized so later calls skip the check.
                    IsSecure = true;
                }
            }
			// A null or empty string gives an empty criteria list, which leads to the "true"
			// filter below.
			List<EntitySearch> ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryFilter = string.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			List<EntitySearch> ListEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch , typeof (TabelasPreco) , true);
			// queryFilter is filled through ref, and the matching parameters are appended to
			// parameterCollection. Their order must stay aligned with the ToArray call later.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(ListEntitySearchFiltered, ref queryFilter, parameterCollection);
			if (queryFilter.IsNullOrEmpty())
            {
                // With no criteria, "true" keeps the dynamic Where valid and returns every row.
                queryFilter = "true";
            }

			// Rows are ordered before Skip and Take so that paging has a fixed order. For example,
			// skip 20 with take 10 returns rows 21 to 30 by CODIGO_TAB_PRECO.
			var tabelas_precoToReturn = base.ObjectContext.TABELAS_PRECO.Where(queryFilter, parameterCollection.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).Where(entity0 => entity0.ENVIA_LOJA_VAREJO).Select(entity0 => new TabelasPreco()
			{
				AtacadoVarejo = entity0.ATACADO_VAREJO,
				BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE,
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CondicaoPgto = entity0.CONDICAO_PGTO,
                DataDesativacao = entity0.DATA_DESATIVACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Empresa = entity0.EMPRESA,
				EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET,
				EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO,
				EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
				EnviaRepresentante = entity0.ENVIA_REPRESENTANTE,
				EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET,
				Inativo = entity0.INATIVO,
				LancamentoTabela = entity0.LANCAMENTO_TABELA,
				Moeda = entity0.MOEDA,
				Obs = entity0.OBS,
				PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE,
				Status = entity0.STATUS,
				Tabela = entity0.TABELA,
				
			}).Skip(skip).Take(take);
			// The query is returned unexecuted and only runs when the caller enumerates it.
			return tabelas_precoToReturn;
		}
		
		// Consultas de operações de contagem de entidades não são ordenadas 
		// para evitar erro de sql gerado no EF.
		[Invoke(HasSideEffects = true)]
		[TabelasPrecoQueryCustomAuthorization]
		[TabelasPrecoQueryCustomAuthorizationAuto]
		public int GetTabelasPrecoCounting(string serializedEntitySearch)
		{
			List<EntitySearch> ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryFilter = string.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			List<EntitySearch> ListEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch , typeof (TabelasPreco) , true);
			// Unlike the paged query, this call passes explicit extra arguments to the expression
			// builder.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(ListEntitySearchFiltered, ref queryFilter, parameterCollection, "", "it", 0);
			if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }

			// Count runs at once, and it applies the same ENVIA_LOJA_VAREJO restriction as the
			// paged query.
			var tabelas_precoToReturn = base.ObjectContext.TABELAS_PRECO.Where(queryFilter, parameterCollection.ToArray()).Where(entity => entity.ENVIA_LOJA_VAREJO).Count();
			return tabelas_precoToReturn;
		}
		
		[Query(HasSideEffects = false)]
		[TabelasPrecoFilialQueryCustomAuthorization]
		[TabelasPrecoFilialQueryCustomAuthorizationAuto]
		public IQueryable<TabelasPrecoFilial> GetJsonPagedTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
		{
			// Adds nothing beyond the call, but it is declared with HasSideEffects false and its
			// own authorization attributes.
			return GetPagedTabelasPrecoFilial(serializedEntitySearch, skip, take);
		}
		
	}
}
