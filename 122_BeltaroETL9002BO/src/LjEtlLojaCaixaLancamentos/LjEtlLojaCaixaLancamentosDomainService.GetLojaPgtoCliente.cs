/*
 * Exposes store payment rows to clients through the domain service, mapping each LOJA_PGTO_CLIENTE
 * row onto a LojaPgtoCliente object. Each result also carries the LOJA_PGTO_CLIENTE_QUITADOS rows
 * that share its cash entry, terminal, branch and cheque/card values. The method returns a query
 * rather than materialised data, so the service framework can compose client filters, sorting and
 * paging onto it before the database is read. HasSideEffects = true makes RIA Services send the
 * query with POST instead of GET.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Data.Objects;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos  
{
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        // Select de consulta
        [Query(HasSideEffects = true)]
        [LojaPgtoClienteQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaPgtoCliente> GetLojaPgtoCliente()
        {
            // The query is deferred: nothing runs against ObjectContext until the returned
            // IQueryable is enumerated, so any operators appended by the caller or by the
            // framework become part of the same database query.
            return (from entity0 in ObjectContext.LOJA_PGTO_CLIENTE
                   select new Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaPgtoCliente()
                   {
                       // Scalar columns are copied one to one onto the properties of the same
                       // meaning, with no conversion. A field added to LojaPgtoCliente stays unset
                       // unless a matching assignment is added here.
                       Agencia = entity0.AGENCIA,
                       Banco = entity0.BANCO,
                       ChequeCartao = entity0.CHEQUE_CARTAO,
                       CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                       CodigoCliente = entity0.CODIGO_CLIENTE,
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       ContaCorrente = entity0.CONTA_CORRENTE,
                       Cotacao = entity0.COTACAO,
                       DataHoraTef = entity0.DATA_HORA_TEF,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       Finalizacao = entity0.FINALIZACAO,
                       JurosDescontoTotal = entity0.JUROS_DESCONTO_TOTAL,
                       LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                       Moeda = entity0.MOEDA,
                       NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                       NumeroLote = entity0.NUMERO_LOTE,
                       NumeroTitulo = entity0.NUMERO_TITULO,
                       ParcelasCartao = entity0.PARCELAS_CARTAO,
                       RedeControladora = entity0.REDE_CONTROLADORA,
                       Terminal = entity0.TERMINAL,
                       TipoCrediario = entity0.TIPO_CREDIARIO,
                       TipoPgto = entity0.TIPO_PGTO,
                       ValorPagoTotal = entity0.VALOR_PAGO_TOTAL,
                       ValorPagoTotalMoeda = entity0.VALOR_PAGO_TOTAL_MOEDA,
                       Vencimento = entity0.VENCIMENTO,
                       LojaPgtoClienteQuitadosList =
                             (from entity1 in ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS
                              where entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA && entity1.TERMINAL == entity0.TERMINAL && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.CHEQUE_CARTAO == entity0.CHEQUE_CARTAO
                              select new LojaPgtoClienteQuitados()
                              {
                                  // Child rows are linked through four columns rather than a
                                  // navigation property, and all four must match. For example, a
                                  // child with the same LANCAMENTO_CAIXA, TERMINAL and
                                  // CODIGO_FILIAL but a different CHEQUE_CARTAO is left out. A
                                  // parent with no matching children gets an empty
                                  // LojaPgtoClienteQuitadosList, not null. Dropping any of the
                                  // four conditions would attach rows that belong to other
                                  // payments.
                                  ChequeCartao = entity1.CHEQUE_CARTAO,
                                  ChequeCartaoQuitado = entity1.CHEQUE_CARTAO_QUITADO,
                                  CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA,
                                  CodigoFilial = entity1.CODIGO_FILIAL,
                                  DataHoraTef = entity1.DATA_HORA_TEF,
                                  DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                  Documento = entity1.DOCUMENTO,
                                  Emissao = entity1.EMISSAO,
                                  Finalizacao = entity1.FINALIZACAO,
                                  JurosDesconto = entity1.JUROS_DESCONTO,
                                  LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                                  NumeroAprovacaoCartao = entity1.NUMERO_APROVACAO_CARTAO,
                                  NumeroLote = entity1.NUMERO_LOTE,
                                  ParcelamentoNaVenda = entity1.PARCELAMENTO_NA_VENDA,
                                  RedeControladora = entity1.REDE_CONTROLADORA,
                                  Terminal = entity1.TERMINAL,
                                  ValorPago = entity1.VALOR_PAGO,
                                  ValorPagoMoeda = entity1.VALOR_PAGO_MOEDA,
                                  Vencimento = entity1.VENCIMENTO
                              }).ToList<LojaPgtoClienteQuitados>()
                   });
        }
    }
}
