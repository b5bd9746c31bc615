/*
 * Serves LOJA_PGTO_CLIENTE_QUITADOS rows as LojaPgtoClienteQuitados objects to clients of a RIA
 * domain service built on the POS9502 context. Both queries carry the same custom authorization.
 * The JSON-named query just returns the other one's query, which copies each row's columns one by
 * one into the matching properties.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos {
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.Transactions;
    using System.Linq.Expressions;
    using Beltaro.POS9502.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using System.Data.Entity;
    
    
    // Implements application logic using the POS9502 context.

    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects=false)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public System.Linq.IQueryable<LojaPgtoClienteQuitados> GetJsonLojaPgtoClienteQuitados()
        {
            // Returns the query itself rather than results, so filters, sorting and paging that
            // the client supplies are added onto the same projection.
            return this.GetLojaPgtoClienteQuitados();
        }
        
        /// <summary>
        /// HasSideEffects=true makes RIA clients send this query as a POST, while the JSON entry
        /// point above, marked false, can be fetched with a GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public System.Linq.IQueryable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitados()
        {
			// The Select only builds an expression. Nothing runs against the database until the
			// caller enumerates it, and Entity Framework then turns this column-to-property
			// mapping into the SQL select list.
			IQueryable<LojaPgtoClienteQuitados> result = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Select(entity0 => new LojaPgtoClienteQuitados
{
 ChequeCartao = entity0.CHEQUE_CARTAO,
 ChequeCartaoQuitado = entity0.CHEQUE_CARTAO_QUITADO,
 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
 CodigoFilial = entity0.CODIGO_FILIAL,
 DataHoraTef = entity0.DATA_HORA_TEF,
 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
 Documento = entity0.DOCUMENTO,
 Emissao = entity0.EMISSAO,
 Finalizacao = entity0.FINALIZACAO,
 JurosDesconto = entity0.JUROS_DESCONTO,
 LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
 NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
 NumeroLote = entity0.NUMERO_LOTE,
 ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA,
 RedeControladora = entity0.REDE_CONTROLADORA,
 Terminal = entity0.TERMINAL,
 ValorPago = entity0.VALOR_PAGO,
 ValorPagoMoeda = entity0.VALOR_PAGO_MOEDA,
 Vencimento = entity0.VENCIMENTO
});
            return result;
        }
    }
}
