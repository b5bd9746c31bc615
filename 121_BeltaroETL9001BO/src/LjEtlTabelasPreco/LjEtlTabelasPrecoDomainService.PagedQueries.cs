/*
 * Serves paged, filtered reads of store sale operations and their payment-form links from the
 * entity context, projecting database rows into LojaOperacoesVenda and LojaOperacoesPgtos objects.
 * Each paged query first runs an authorization check unless the instance is already marked secure.
 * It then deserializes a list of EntitySearch filters and turns them into a where-clause string
 * with ObjectParameter values. Finally it orders rows by key columns and applies Skip/Take. The
 * GetJson variants hand their arguments straight to a GetPaged method, so both entry points share
 * one filtering and paging path, and IsSecure carries the authorization outcome across calls on
 * the same instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    public partial class LjEtlTabelasPrecoDomainService
    {
        [LojaOperacoesVendaQueryCustomAuthorization()]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaOperacoesVenda> GetPagedLojaOperacoesVenda(string serializedEntitySearch, int skip, int take)
        {
            AuthorizationResult authorized;
            if (!this.IsSecure)
            {
                // The explicit check runs only when a context is missing or the current operation
                // name is not in the list. Commas on both sides force a whole-name match, so
                // ",GetPagedLojaOperacoesVendaX," is not found inside
                // ",GetPagedLojaOperacoesVenda,GetJsonPagedLojaOperacoesVenda,".
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedLojaOperacoesVenda,GetJsonPagedLojaOperacoesVenda,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    authorized = (new LojaOperacoesVendaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorized != AuthorizationResult.Allowed)
                    {
                        // A refused check stops the query before any filter is parsed or any row
                        // is read.
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    else
                    {
                        // Once set, later calls on this instance skip the check entirely because
                        // the outer IsSecure test fails.
                        this.IsSecure = true;
                    }
                }
            }
            // Null or empty input gives an empty filter list, which produces no where text below.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> le = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaOperacoesVenda), true);
                        // GetEntityQueryExpression writes the clause into sqlWhere through ref and
                        // adds the matching values to parameters, so the two must be passed to
                        // Where together.
                        le.GetEntityQueryExpression(ref sqlWhere, parameters);
                        // With no filters the clause stays empty, and "true" keeps Where valid
                        // while matching every row.
                        if (sqlWhere.IsNullOrEmpty()) { sqlWhere = "true"; }
		
				// LINQ to Entities requires an OrderBy before Skip, and ordering by OPERACAO_VENDA
				// keeps page boundaries stable between calls.
				var result = from entity0 in this.ObjectContext.LOJA_OPERACOES_VENDA.Where(sqlWhere, parameters.ToArray()).OrderBy(x => x.OPERACAO_VENDA)
						     select new LojaOperacoesVenda
						     {
						     	AlteraDesconto = entity0.ALTERA_DESCONTO,
						     	AlteraDescontoPgto = entity0.ALTERA_DESCONTO_PGTO,
						     	AlteraPreco = entity0.ALTERA_PRECO,
						     	AlteraPrecoBruto = entity0.ALTERA_PRECO_BRUTO,
						     	AlteraTabela = entity0.ALTERA_TABELA,
						     	CadastraCliente = entity0.CADASTRA_CLIENTE,
						     	CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
						     	DataAtivacao = entity0.DATA_ATIVACAO,
						     	DataDesativacao = entity0.DATA_DESATIVACAO,
						     	DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						     	DescontoItemTroca = entity0.DESCONTO_ITEM_TROCA,
						     	DescontoItemVenda = entity0.DESCONTO_ITEM_VENDA,
						     	DescontoOperacao = entity0.DESCONTO_OPERACAO,
						     	DescontoPorItem = entity0.DESCONTO_POR_ITEM,
						     	DescOperacaoVenda = entity0.DESC_OPERACAO_VENDA,
						     	IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
						     	LimiteDesconto = entity0.LIMITE_DESCONTO,
						     	LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
						     	LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
						     	LimiteDescontoItemGerente = entity0.LIMITE_DESCONTO_ITEM_GERENTE,
						     	OperacaoInativa = entity0.OPERACAO_INATIVA,
						     	OperacaoVenda = entity0.OPERACAO_VENDA,
						     	PgtosEmAberto = entity0.PGTOS_EM_ABERTO,
						     	PorcentagemAbaterComissao = entity0.PORCENTAGEM_ABATER_COMISSAO,
						     	UsaTabelaPadrao = entity0.USA_TABELA_PADRAO
						     };
		
				// The query is returned unexecuted. For example, skip 40 and take 20 yields rows
				// 41 to 60 of the ordered set once enumerated.
				var paged = result.Skip(skip).Take(take);
				return paged;
        }
        
        /// <summary>
        /// In WCF RIA Services a query with HasSideEffects=false may be invoked over GET, while the
        /// paged variant below is marked true and so is invoked over POST.
        /// </summary>
        [LojaOperacoesPgtosQueryCustomAuthorization()]
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojaOperacoesPgtos> GetJsonPagedLojaOperacoesPgtos(string serializedEntitySearch, int skip, int take)
        {
            // Authorization inside GetPagedLojaOperacoesPgtos still applies, since IsSecure and
            // the operation-name list are checked there.
            return this.GetPagedLojaOperacoesPgtos(serializedEntitySearch, skip, take);
        }
        [LojaOperacoesPgtosQueryCustomAuthorization()]
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaOperacoesPgtos> GetPagedLojaOperacoesPgtos(string serializedEntitySearch, int skip, int take)
        {
            AuthorizationResult authorized;
            if (!this.IsSecure)
            {
                // Same whole-name comma match as the sale query, here against the two
                // payment-operation names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedLojaOperacoesPgtos,GetJsonPagedLojaOperacoesPgtos,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    authorized = (new LojaOperacoesPgtosQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorized != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance so further paged calls skip this check.
                        this.IsSecure = true;
                    }
                }
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Filters are rewritten against the LojaOperacoesPgtos type before the clause is
            // built, mirroring the sale query.
            List<EntitySearch> le = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaOperacoesPgtos), true);
                        le.GetEntityQueryExpression(ref sqlWhere, parameters);
                        // An empty clause falls back to "true" so every payment row matches.
                        if (sqlWhere.IsNullOrEmpty()) { sqlWhere = "true"; }
		
				// Rows with the same COD_FORMA_PGTO are further ordered by OPERACAO_VENDA, giving
				// a deterministic order that Skip can page through.
				var result = from entity0 in this.ObjectContext.LOJA_OPERACOES_PGTOS.Where(sqlWhere, parameters.ToArray()).OrderBy(x => x.COD_FORMA_PGTO).ThenBy(x => x.OPERACAO_VENDA)
						     select new LojaOperacoesPgtos
						     {
						     	CodFormaPgto = entity0.COD_FORMA_PGTO,
						     	DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						     	DescontoPgto = entity0.DESCONTO_PGTO,
						     	OperacaoVenda = entity0.OPERACAO_VENDA
						     };
		
				// Paging applies after ordering, so skip 0 and take 10 returns the first ten
				// payment links in that order.
				var paged = result.Skip(skip).Take(take);
				return paged;
        }
        
        [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LjFidelidadeOperacaoVenda> GetJsonPagedLjFidelidadeOperacaoVenda(string serializedEntitySearch, int skip, int take)
        {
            // Filtering, paging and authorization come from GetPagedLjFidelidadeOperacaoVenda,
            // called with the same three arguments.
            return this.GetPagedLjFidelidadeOperacaoVenda(serializedEntitySearch, skip, take);
        }
    }
}
