/*
 * Builds a deferred query of price tables for client search requests, after an authorization check
 * that runs at most once per service instance. A serialized list of search criteria is
 * deserialized, its fields are mapped onto the price-table type, and the result is turned into a
 * string predicate with parameters. Only rows flagged for retail stores pass. Each row is
 * projected with its sales operations, and each operation with its payment and loyalty-program
 * rows. The query then passes through a business-filter method and a search hook, each of which
 * can replace it before it is returned.
 */
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Transactions;
using System.Data;
using System.Collections.Generic;
using System.Data.Entity;
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    // Implements application logic using the POS9531 context.
    [LjEtlTabelasPrecoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlTabelasPrecoDomainService
    {


        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as a POST rather than a
        /// GET, which also keeps the serialized search string out of the URL.
        /// </summary>
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        [TabelasPrecoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            #region Authorization
            // IsSecure is shared instance state; once it is set, every later call on this service
            // instance skips the whole block.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before the lookup, so only whole names
                // match: "GetTabelasPrecoByEntitySearch" becomes ",GetTabelasPrecoByEntitySearch,"
                // and is found, while a name that is only part of a listed one is not. The
                // automatic check runs when there is no authorization or service context, or when
                // the current operation is not one of the two listed.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTabelasPrecoByEntitySearch,GetJsonTabelasPrecoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is created and called directly here, so its rules also apply
                    // when the operation was not reached through its declared attributes.
                    AuthorizationResult result = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A failed check ends the query with the attribute's own error message,
                        // and IsSecure stays unset.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the instance as checked so that repeated calls on it do not authorize
                    // again.
                    IsSecure = true;
                }
            }
            #endregion

            // A null or empty string gives an empty criteria list, which produces an empty
            // expression further down.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The mapped list is used only to build the expression. The business filter and the
            // search hook below receive the unmapped list.
            List<EntitySearch> entitySearchListForProcess = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPreco), true);

            // Fills expression and objectParameterList through the reference and list. "it" is the
            // Entity SQL alias for the current row in string-based ObjectQuery predicates.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListForProcess, ref expression, objectParameterList, "", "it", 0);

            if (expression.IsNullOrEmpty())
            {
                // A literal true predicate lets the string Where below match every row when no
                // criteria were given.
                expression = "true";
            }

            // The string predicate is applied first, then only rows with ENVIA_LOJA_VAREJO set are
            // kept. Child collections are correlated subqueries: operations are matched on
            // CODIGO_TAB_PRECO, and payments and loyalty rows on OPERACAO_VENDA. For table code 5,
            // FiltroRep becomes "CODIGO_TAB_PRECO=5". Nothing runs against the database yet.
            var queryResult = this.ObjectContext.TABELAS_PRECO.Where(expression, objectParameterList.ToArray()).Where(entity0 => entity0.ENVIA_LOJA_VAREJO)
                .Select(entity0 => new TabelasPreco()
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
                    LojaOperacoesVendaList = this.ObjectContext.LOJA_OPERACOES_VENDA.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO).Select(entity1 => new LojaOperacoesVenda()
                    {
                        AlteraDesconto = entity1.ALTERA_DESCONTO,
                        AlteraDescontoPgto = entity1.ALTERA_DESCONTO_PGTO,
                        AlteraPreco = entity1.ALTERA_PRECO,
                        AlteraPrecoBruto = entity1.ALTERA_PRECO_BRUTO,
                        AlteraTabela = entity1.ALTERA_TABELA,
                        CadastraCliente = entity1.CADASTRA_CLIENTE,
                        CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
                        DataAtivacao = entity1.DATA_ATIVACAO,
                        DataDesativacao = entity1.DATA_DESATIVACAO,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DescontoItemTroca = entity1.DESCONTO_ITEM_TROCA,
                        DescontoItemVenda = entity1.DESCONTO_ITEM_VENDA,
                        DescontoOperacao = entity1.DESCONTO_OPERACAO,
                        DescontoPorItem = entity1.DESCONTO_POR_ITEM,
                        DescOperacaoVenda = entity1.DESC_OPERACAO_VENDA,
                        IdOperacaoVenda = entity1.ID_OPERACAO_VENDA,
                        LimiteDesconto = entity1.LIMITE_DESCONTO,
                        LimiteDescontoGerente = entity1.LIMITE_DESCONTO_GERENTE,
                        LimiteDescontoItem = entity1.LIMITE_DESCONTO_ITEM,
                        LimiteDescontoItemGerente = entity1.LIMITE_DESCONTO_ITEM_GERENTE,
                        OperacaoInativa = entity1.OPERACAO_INATIVA,
                        OperacaoVenda = entity1.OPERACAO_VENDA,
                        PgtosEmAberto = entity1.PGTOS_EM_ABERTO,
                        PorcentagemAbaterComissao = entity1.PORCENTAGEM_ABATER_COMISSAO,
                        UsaTabelaPadrao = entity1.USA_TABELA_PADRAO,
                        LojaOperacoesPgtosList = this.ObjectContext.LOJA_OPERACOES_PGTOS.Where(entity2 => entity2.OPERACAO_VENDA == entity1.OPERACAO_VENDA).Select(entity2 => new LojaOperacoesPgtos()
                        {
                            CodFormaPgto = entity2.COD_FORMA_PGTO,
                            DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                            DescontoPgto = entity2.DESCONTO_PGTO,
                            OperacaoVenda = entity2.OPERACAO_VENDA,
                        }),
                        LjFidelidadeOperacaoVendaList = this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(entity2 => entity2.OPERACAO_VENDA == entity1.OPERACAO_VENDA).Select(entity2 => new LjFidelidadeOperacaoVenda()
                        {
                            CodFidelidadePrograma = entity2.COD_FIDELIDADE_PROGRAMA,
                            DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                            EventoGerado = entity2.EVENTO_GERADO,
                            OperacaoVenda = entity2.OPERACAO_VENDA,
                        }),
                    }),
                    Moeda = entity0.MOEDA,
                    Obs = entity0.OBS,
                    PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE,
                    Status = entity0.STATUS,
                    Tabela = entity0.TABELA,
                    FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO,
                    TabelaRep = "TABELAS_PRECO",
                }
               );

            // The query is passed by reference, so this method can replace it with an extended
            // one.
            SetTabelasPrecoBusinessFilter(ref queryResult, entitySearchList);
            // Runs after the business filter, so this hook sees the query as already filtered, and
            // it can also replace it.
            TabelasPreco.OnSearching(ref queryResult, false, entitySearchList);

            // The database is hit only when the caller enumerates the returned query.
            return queryResult;
        }
    }
}
