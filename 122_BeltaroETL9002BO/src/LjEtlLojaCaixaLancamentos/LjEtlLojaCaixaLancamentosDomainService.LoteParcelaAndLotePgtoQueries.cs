/*
 * Exposes the store cash-register batch installment and batch payment tables as query projections
 * of a domain service built on the POS9502 entity context. Each GetJson method only returns its
 * matching Get query, so both share one projection. The Json variants are marked free of side
 * effects, while the base queries are marked with side effects. Each pair carries the same custom
 * authorization attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The result and the authorization check are the same as GetLojaCaixaLoteParcela. Only the
        /// HasSideEffects flag differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        public IQueryable<LojaCaixaLoteParcela> GetJsonLojaCaixaLoteParcela()
        {
            return GetLojaCaixaLoteParcela();
        }

        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcela()
        {
            // No filter is applied, so every row of the table is projected column for column. The
            // result is an IQueryable, so the select runs in the database only when it is
            // enumerated. Any filtering or paging the caller adds is composed into that same
            // query.
            return from entity0 in this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA
                   select new LojaCaixaLoteParcela
                   {
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                       LoteRemessa = entity0.LOTE_REMESSA,
                       Parcela = entity0.PARCELA,
                       Terminal = entity0.TERMINAL
                   };
        }

        [LojaCaixaLotePgtoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCaixaLotePgto> GetJsonLojaCaixaLotePgto()
        {
            return GetLojaCaixaLotePgto();
        }

        [Query(HasSideEffects = true)]
        [LojaCaixaLotePgtoQueryCustomAuthorization]
        public IQueryable<LojaCaixaLotePgto> GetLojaCaixaLotePgto()
        {
            // Like the installment projection, this has no filter. It maps CHEQUE_CARTAO instead
            // of PARCELA.
            return from entity0 in this.ObjectContext.LOJA_CAIXA_LOTE_PGTO
                   select new LojaCaixaLotePgto
                   {
                       ChequeCartao = entity0.CHEQUE_CARTAO,
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                       LoteRemessa = entity0.LOTE_REMESSA,
                       Terminal = entity0.TERMINAL
                   };
        }

        /// <summary>
        /// This returns GetLojaPgtoCliente unchanged, under that query's authorization attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPgtoClienteQueryCustomAuthorization]
        public IQueryable<LojaPgtoCliente> GetJsonLojaPgtoCliente()
        {
            return GetLojaPgtoCliente();
        }
    }
}
