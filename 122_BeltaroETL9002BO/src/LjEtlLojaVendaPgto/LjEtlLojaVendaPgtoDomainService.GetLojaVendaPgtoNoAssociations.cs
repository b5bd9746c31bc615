/*
 * Exposes finished payment rows from the LOJA_VENDA_PGTO table of the POS9502 entity context as
 * LojaVendaPgto objects for domain-service queries, ordered by transfer date. Each object carries
 * the row's columns plus a key-filter string and the source table name. The OnSearching hook runs
 * after the query is built, so it can change the query before it is returned. A second query hands
 * out the LojaVendaParcelas results under a JSON-oriented name.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.ETL9002.BO.LjEtlLojaVendaPgto;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    
    
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
        /// <summary>
        /// HasSideEffects=true marks this query as changing state, so clients must call it that
        /// way. The custom authorization attribute decides who may run it.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaVendaPgtoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoNoAssociations() {
            // Only rows with VENDA_FINALIZADA equal to true are returned, so unfinished sales are
            // never listed. They come oldest first by DATA_PARA_TRANSFERENCIA.
            var result = from entity0 in this.ObjectContext.LOJA_VENDA_PGTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Where(entity0 => entity0.VENDA_FINALIZADA == true)
                         select new LojaVendaPgto
                         {
                             // Columns are copied one to one. FiltroRep joins the three key
                             // columns with "{#}": branch 001, cash entry 5 and terminal 02 give
                             // "CODIGO_FILIAL=001{#}LANCAMENTO_CAIXA=5{#}TERMINAL=02". TabelaRep
                             // names the source table.
                             CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
                             CanceladoFiscal = entity0.CANCELADO_FISCAL,
                             CodFormaPgto = entity0.COD_FORMA_PGTO,
                             CodigoFilial = entity0.CODIGO_FILIAL,
                             Data = entity0.DATA,
                             DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                             DescontoPgto = entity0.DESCONTO_PGTO,
                             DescontoPgtoCanc = entity0.DESCONTO_PGTO_CANC,
                             Digitacao = entity0.DIGITACAO,
                             Fator = entity0.FATOR,
                             GuidVendaSat = entity0.GUID_VENDA_SAT,
                             IdDocumentoEcfTrocaFk = entity0.ID_DOCUMENTO_ECF_TROCA_FK,
                             IdDocumentoEcfValeFk = entity0.ID_DOCUMENTO_ECF_VALE_FK,
                             IdEquipamento = entity0.ID_EQUIPAMENTO,
                             LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                             NumeroCcf = entity0.NUMERO_CCF,
                             NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                             NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO_FK,
                             NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                             NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA_FK,
                             NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA_FK,
                             NumeroFiscalVinculada = entity0.NUMERO_FISCAL_VINCULADA,
                             NumeroNfOrdem = entity0.NUMERO_NF_ORDEM,
                             PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                             SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO_FK,
                             SerieNfEntrada = entity0.SERIE_NF_ENTRADA_FK,
                             SerieNfIpi = entity0.SERIE_NF_IPI,
                             SerieNfOrdem = entity0.SERIE_NF_ORDEM,
                             SerieNfSaida = entity0.SERIE_NF_SAIDA_FK,
                             SerieNfVinculada = entity0.SERIE_NF_VINCULADA,
                             Terminal = entity0.TERMINAL,
                             TotalVenda = entity0.TOTAL_VENDA,
                             ValorCancelado = entity0.VALOR_CANCELADO,
                             VendaFinalizada = entity0.VENDA_FINALIZADA,
                             FiltroRep = ((("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) 
                                             + ("{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA)) 
                                             + ("{#}TERMINAL=" + entity0.TERMINAL)),
                             TabelaRep = "LOJA_VENDA_PGTO",
                         };
            // The query is passed by ref, so the hook may replace it before it is returned.
            // Nothing is executed until the caller enumerates the result.
            LojaVendaPgto.OnSearching(ref result, true, null);
            return result;
        }
        
        /// <summary>
        /// This one is declared without side effects, unlike the payment query above.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasNoAssociations() {
            // Returns whatever GetLojaVendaParcelasNoAssociations builds, with no extra filtering
            // here.
            return this.GetLojaVendaParcelasNoAssociations();
        }
    }
}
