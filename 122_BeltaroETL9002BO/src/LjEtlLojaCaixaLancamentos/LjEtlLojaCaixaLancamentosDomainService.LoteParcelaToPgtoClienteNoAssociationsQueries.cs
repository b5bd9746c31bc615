/*
 * Exposes three point-of-sale cash tables as flat, association-free queryable operations on the
 * domain service. Each base method projects entity rows into a transfer type. Each Json variant
 * takes the same authorization attribute and delegates to the matching base method. The pairs
 * differ only in the Query HasSideEffects flag: in RIA Services, false lets the client call the
 * operation by HTTP GET, while true requires POST.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
	{
        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaNoAssociations()
        {
            // The projection stays inside the LINQ-to-Entities query, so client filters and paging
            // compose onto it and only these seven columns are read from the database. Navigation
            // properties are never populated. A column missing from this initializer arrives at
            // the client with its default value.
            return base.ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Select(entity0 => new LojaCaixaLoteParcela()
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    LoteRemessa = entity0.LOTE_REMESSA,
                    Parcela = entity0.PARCELA,
                    Terminal = entity0.TERMINAL
                });
        }
        
        [LojaCaixaLotePgtoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCaixaLotePgto> GetJsonLojaCaixaLotePgtoNoAssociations() {
            // Returns the same unexecuted query, so both operation names share one projection and
            // one authorization check. Changing the base projection changes what this operation
            // returns too.
            return this.GetLojaCaixaLotePgtoNoAssociations();
        }
        
        [LojaCaixaLotePgtoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoNoAssociations() {
            // Carries ChequeCartao where the parcel query carries Parcela. The other six key
            // columns match, so the client can relate rows of the two sets by value alone.
            return base.ObjectContext.LOJA_CAIXA_LOTE_PGTO.Select(entity0 => new LojaCaixaLotePgto() {
                    ChequeCartao = entity0.CHEQUE_CARTAO,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    LoteRemessa = entity0.LOTE_REMESSA,
                    Terminal = entity0.TERMINAL,
                });
        }
        
        [LojaPgtoClienteQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPgtoCliente> GetJsonLojaPgtoClienteNoAssociations() {
            return this.GetLojaPgtoClienteNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [LojaPgtoClienteQueryCustomAuthorization]
        public IQueryable<LojaPgtoCliente> GetLojaPgtoClienteNoAssociations() {
            // Maps twenty-five columns one-to-one without conversion, so nullability and types
            // follow the entity model. Execution is deferred until the service enumerates the
            // result.
            return base.ObjectContext.LOJA_PGTO_CLIENTE.Select(entity0 => new LojaPgtoCliente()
                {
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
                    Vencimento = entity0.VENCIMENTO
                });
        }
        
        [LojaPgtoClienteQuitadosQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPgtoClienteQuitados> GetJsonLojaPgtoClienteQuitadosNoAssociations() {
            // Follows the same delegation pattern under the Quitados authorization attribute. It
            // returns its target's query unchanged.
            return this.GetLojaPgtoClienteQuitadosNoAssociations();
        }
	}
}
