/*
 * Returns the sale-operation records, each with its payment-method rows and loyalty-program rows,
 * as a query that other code can compose further. An authorization check runs first unless the
 * instance is already marked secure or the call arrives through one of the two listed operation
 * names with an authorization context present. Passing that check sets IsSecure, so later calls on
 * the same instance skip it.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;

    /// <summary>
    /// DomainService para obtenção de informações para a pagina do ETL.
    /// </summary>
    public partial class LjEtlTabelasPrecoDomainService
    {
        /// <summary>
        /// Metodo para obter os dados referentes a operação de venda
        /// </summary>
        [LojaOperacoesVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVenda()
        {

            // The names are wrapped in commas on both sides so only an exact match counts. For
            // example, an operation named "GetLojaOperacoes" becomes ",GetLojaOperacoes," and does
            // not match. A listed name with a non-null AuthorizationContext skips this block.
            if (IsSecure == false
            && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || !",GetLojaOperacoesVenda,GetJsonLojaOperacoesVenda,".Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Runs the same attribute that decorates the method, but invokes it directly with
                // this service instance.
                var authResult5 = (new LojaOperacoesVendaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult5 != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before it is built, and its
                    // ErrorMessage reaches the caller.
                    throw new DomainException(authResult5.ErrorMessage);
                }
                // Marks the instance as authorized, so later checks on it are bypassed.
                IsSecure = true;
            }
            // Builds a LINQ to Entities query without executing it. The database is hit only when
            // the caller enumerates the result, and filters or paging the caller adds are
            // translated into the same SQL.
            var resExp2 =
                from entity0 in this.ObjectContext.LOJA_OPERACOES_VENDA
                select new LojaOperacoesVenda()
                {
                    // Each column is copied one-to-one from the table entity into the transfer
                    // type.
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
                    UsaTabelaPadrao = entity0.USA_TABELA_PADRAO,
                    LojaOperacoesPgtosList =
                        from entity1 in this.ObjectContext.LOJA_OPERACOES_PGTOS
                        where entity1.OPERACAO_VENDA == entity0.OPERACAO_VENDA
                        select new LojaOperacoesPgtos()
                        {
                            // Payment rows are matched to their sale operation by OPERACAO_VENDA.
                            // An operation with no matching rows gets an empty list, not null.
                            CodFormaPgto = entity1.COD_FORMA_PGTO,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            DescontoPgto = entity1.DESCONTO_PGTO,
                            OperacaoVenda = entity1.OPERACAO_VENDA
                        },
                    LjFidelidadeOperacaoVendaList =
                        from entity1 in this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA
                        where entity1.OPERACAO_VENDA == entity0.OPERACAO_VENDA
                        select new LjFidelidadeOperacaoVenda()
                        {
                            // Loyalty-program rows use the same OPERACAO_VENDA correlation as the
                            // payment list.
                            CodFidelidadePrograma = entity1.COD_FIDELIDADE_PROGRAMA,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            EventoGerado = entity1.EVENTO_GERADO,
                            OperacaoVenda = entity1.OPERACAO_VENDA
                        }
                };
            // The returned query is still deferred, so any database error appears at enumeration,
            // not here.
            return resExp2;
        }

    }
}
