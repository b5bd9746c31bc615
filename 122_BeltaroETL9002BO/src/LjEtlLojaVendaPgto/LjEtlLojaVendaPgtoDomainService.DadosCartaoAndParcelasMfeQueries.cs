/*
 * Exposes read-only queries over the card data and MFE installment records of store sales, through
 * a RIA Services domain service backed by the POS9502 Entity Framework context. Methods come in
 * pairs: a query flagged without side effects simply returns its counterpart flagged with side
 * effects. Both members of a pair therefore yield the same projection and carry the same
 * authorization attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    

    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext {

        /// <summary>
        /// With HasSideEffects false the framework may invoke this query by HTTP GET, while the
        /// sibling flagged true is invoked by POST even though both only read.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaDadosCartaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaDadosCartao> GetJsonLojaVendaDadosCartao() {
            return this.GetLojaVendaDadosCartao();
        }

        [Query(HasSideEffects = true)]
        [LojaVendaDadosCartaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartao() {
            // The projection stays deferred SQL, so any filter, sort or paging a caller adds to
            // this IQueryable is composed into the database query rather than applied in memory.
            return this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Select(entity0 => new LojaVendaDadosCartao() {CodigoFilial=entity0.CODIGO_FILIAL, DataExpiracaoCartao=entity0.DATA_EXPIRACAO_CARTAO, DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA, LancamentoCaixa=entity0.LANCAMENTO_CAIXA, NumeroFinalCartao=entity0.NUMERO_FINAL_CARTAO, NumeroInicialCartao=entity0.NUMERO_INICIAL_CARTAO, Parcela=entity0.PARCELA, Terminal=entity0.TERMINAL, TitularCartao=entity0.TITULAR_CARTAO});
        }

        [Query(HasSideEffects = false)]
        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelasMfe> GetJsonLojaVendaParcelasMfe() {
            return this.GetLojaVendaParcelasMfe();
        }

        [Query(HasSideEffects = true)]
        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfe() {
            // Columns map one to one onto same-named properties, so a column added to the table
            // stays hidden until it is mapped here.
            return this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Select(entity0 => new LojaVendaParcelasMfe() {CodigoFilial=entity0.CODIGO_FILIAL, Cstat=entity0.CSTAT, DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA, IdFila=entity0.ID_FILA, IdPagamento=entity0.ID_PAGAMENTO, IdPagamentoFinal=entity0.ID_PAGAMENTO_FINAL, IdReferenciaClient=entity0.ID_REFERENCIA_CLIENT, IdReferenciaClientInicial=entity0.ID_REFERENCIA_CLIENT_INICIAL, IndicaCartaoConciliado=entity0.INDICA_CARTAO_CONCILIADO, LancamentoCaixa=entity0.LANCAMENTO_CAIXA, Parcela=entity0.PARCELA, Pendente=entity0.PENDENTE, Retorno=entity0.RETORNO, Terminal=entity0.TERMINAL});
        }

        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonLojaVenda() {
            // GET-style wrapper for the sales themselves, reusing GetLojaVenda's query under its
            // own authorization attribute.
            return this.GetLojaVenda();
        }
    }
}
