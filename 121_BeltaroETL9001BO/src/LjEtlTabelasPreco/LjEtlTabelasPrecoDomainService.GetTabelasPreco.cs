/*
 * Exposes a domain-service query that returns the price tables flagged for retail stores, each
 * projected into a TabelasPreco object with its store sales operations and, under each operation,
 * its payment entries and loyalty-program links. Before the query is built, an authorization check
 * runs unless IsSecure is already true or the current operation is one of two listed names. A
 * passing check sets IsSecure, and the check is skipped while it stays true. The result is a
 * deferred IQueryable, handed by reference to TabelasPreco.OnSearching before it is returned to
 * the caller for execution.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using Beltaro.Data;
using Beltaro.Tools;
using Entity = Beltaro.POS9531.EDM;



namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    /// <summary>
    /// Descrição sobre domínio de serviço LjEtlTabelasPreco
    /// </summary>
    [EnableClientAccess()]
    [LjEtlTabelasPrecoDomainServiceCustomAuthorization]
    public partial class LjEtlTabelasPrecoDomainService
    {
        /// <summary>
        /// Realiza a pesquisa com filtros na tabela TABELAS_PRECO.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        public IQueryable<TabelasPreco> GetTabelasPreco() 
        { 
            // The whole authorization block is skipped once IsSecure is true, so the explicit
            // check happens at most once while that flag holds.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas and searched in the comma-delimited
                // list, so ",GetTabelasPreco," matches but a partial name such as "TabelasPreco"
                // does not, because the commas must line up. For either listed name the explicit
                // check is skipped here. The short-circuit ORs mean a null AuthorizationContext,
                // ServiceContext or Operation forces the check instead of reaching Operation.Name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTabelasPreco,GetJsonTabelasPreco,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // The authorization attribute is created and invoked directly with this
                    // service instance, so the check runs in code regardless of how the
                    // declarative attribute on the method is applied.
                    AuthorizationResult result = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts with a DomainException carrying the
                    // result's message, before any query is built.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // Reached only after an Allowed result, so the flag records a passed check.
                    IsSecure = true;
                }
            }
            // Only rows whose ENVIA_LOJA_VAREJO is true are returned, so EnviaLojaVarejo is true
            // in every result. The nested lists are correlated subqueries: operations match the
            // table on CODIGO_TAB_PRECO, and payment and loyalty rows match their operation on
            // OPERACAO_VENDA. FiltroRep is built per row, so a table with code 5 gets
            // "CODIGO_TAB_PRECO=5", and TabelaRep names the source table. Nothing runs against the
            // database until the returned query is enumerated.
            IQueryable<TabelasPreco> query = ObjectContext.TABELAS_PRECO.Where(entity0 => entity0.ENVIA_LOJA_VAREJO).Select(entity0 => 
                new TabelasPreco()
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
                    LojaOperacoesVendaList = ObjectContext.LOJA_OPERACOES_VENDA.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO).Select(entity1 => 
                        new LojaOperacoesVenda()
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
                            LojaOperacoesPgtosList = ObjectContext.LOJA_OPERACOES_PGTOS.Where(entity2 => entity2.OPERACAO_VENDA == entity1.OPERACAO_VENDA).Select(entity2 => 
                                new LojaOperacoesPgtos()
                                {
                                    CodFormaPgto = entity2.COD_FORMA_PGTO, 
                                    DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA, 
                                    DescontoPgto = entity2.DESCONTO_PGTO, 
                                    OperacaoVenda = entity2.OPERACAO_VENDA
                                }), 
                            LjFidelidadeOperacaoVendaList = ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(entity2 => entity2.OPERACAO_VENDA == entity1.OPERACAO_VENDA).Select(entity2 => 
                                new LjFidelidadeOperacaoVenda()
                                {
                                    CodFidelidadePrograma = entity2.COD_FIDELIDADE_PROGRAMA, 
                                    DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA, 
                                    EventoGerado = entity2.EVENTO_GERADO, 
                                    OperacaoVenda = entity2.OPERACAO_VENDA
                                })
                        }),
                    Moeda = entity0.MOEDA, 
                    Obs = entity0.OBS, 
                    PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE, 
                    Status = entity0.STATUS, 
                    Tabela = entity0.TABELA, 
                    FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO, 
                    TabelaRep = "TABELAS_PRECO"
                });
            // The query is passed by reference, so OnSearching can replace it as well as add to
            // it; whatever it leaves in the variable is what gets returned.
            TabelasPreco.OnSearching(ref query, false, null);
            return query;
        }
    }
}
