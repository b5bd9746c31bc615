/*
 * Exposes cash-register batch records from the POS9502 entity context to clients as a composable
 * query, reshaping each stored batch row into a LojaCaixaLote object. Each batch carries two
 * nested child lists, its parcels and its payments, built inside the same projection so that a
 * client filter or sort is added to one deferred query. Nothing is read from the database until
 * the returned query is enumerated.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using System.Linq;
    using System.Data;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;

    
    // Implements application logic using the POS9502 context.
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes WCF RIA Services call this query with an HTTP POST instead of
        /// a GET. The custom authorization attribute is checked alongside the class-level one
        /// before the query runs.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaCaixaLoteQueryCustomAuthorization]
        public IQueryable<LojaCaixaLote> GetLojaCaixaLote()
        {
            // The two child lists use different match keys. Parcels match on the remittance pair
            // LOTE_REMESSA and CODIGO_FILIAL_REMESSA. Payments match on the cash-entry triple
            // CODIGO_FILIAL, LANCAMENTO_CAIXA and TERMINAL. For example, a batch with filial 01,
            // lancamento 500 and terminal 3 gets only the payment rows carrying all three of those
            // values. Changing either key set changes which rows are grouped under a batch. A
            // batch with no matching child rows gets an empty collection rather than null. Because
            // the nested Selects sit inside the entity projection, LINQ to Entities turns them
            // into subqueries of a single SQL statement instead of one round trip per batch.
            return this.ObjectContext.LOJA_CAIXA_LOTE.Select(entity0 => new LojaCaixaLote { Agencia = entity0.AGENCIA, Banco = entity0.BANCO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA, Conciliado = entity0.CONCILIADO, ContaCorrente = entity0.CONTA_CORRENTE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataRemessa = entity0.DATA_REMESSA, DescLote = entity0.DESC_LOTE, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, LoteRemessa = entity0.LOTE_REMESSA, Obs = entity0.OBS, Terminal = entity0.TERMINAL, TipoPgto = entity0.TIPO_PGTO, ValorTotal = entity0.VALOR_TOTAL, LojaCaixaLoteParcelaList = 
                                    this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Where(entity1 => 
                                        entity1.LOTE_REMESSA == entity0.LOTE_REMESSA && 
                                        entity1.CODIGO_FILIAL_REMESSA == entity0.CODIGO_FILIAL_REMESSA).Select(entity1 => new LojaCaixaLoteParcela
                                                                                                                    {
                                                                                                                        CodigoFilial = entity1.CODIGO_FILIAL,
                                                                                                                        CodigoFilialRemessa = entity1.CODIGO_FILIAL_REMESSA,
                                                                                                                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                                                                        LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                                                                                                                        LoteRemessa = entity1.LOTE_REMESSA,
                                                                                                                        Parcela = entity1.PARCELA,
                                                                                                                        Terminal = entity1.TERMINAL
                                                                                                                    }),
                                    LojaCaixaLotePgtoList = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO.Where(entity1 => 
                                        entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && 
                                        entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA && 
                                        entity1.TERMINAL == entity0.TERMINAL).Select(entity1 => new LojaCaixaLotePgto
                                                                                               {
                                                                                                   ChequeCartao = entity1.CHEQUE_CARTAO,
                                                                                                   CodigoFilial = entity1.CODIGO_FILIAL,
                                                                                                   CodigoFilialRemessa = entity1.CODIGO_FILIAL_REMESSA,
                                                                                                   DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                                                   LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                                                                                                   LoteRemessa = entity1.LOTE_REMESSA,
                                                                                                   Terminal = entity1.TERMINAL
                                                                                               }) });
        }
    }
}
