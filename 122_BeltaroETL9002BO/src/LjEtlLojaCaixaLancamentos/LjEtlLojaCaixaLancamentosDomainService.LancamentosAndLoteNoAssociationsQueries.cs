/*
 * Exposes read-only queries over the store's cash entry, batch and batch installment tables
 * through a client-accessible domain service built on the POS9502 Entity Framework context. Each
 * query projects rows into flat transfer objects with no related entities loaded. The queries
 * return IQueryable, so clients can add filters and paging before the database is hit. The
 * Json-prefixed methods add no logic of their own: they delegate to the plain queries but are
 * marked without side effects.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;


	// Implements application logic using the POS9502 context.
	[EnableClientAccess()]
	[LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		
		/// <summary>
		/// This method allows for the enumeration of all instances from the LOJA_CAIXA_LANCAMENTOS table.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LojaCaixaLancamentosQueryCustomAuthorization()]
		public IQueryable<LojaCaixaLancamentos> GetLojaCaixaLancamentosNoAssociations()
		{
			// Built as a deferred query, so nothing runs against the database until the result is
			// enumerated, including any changes made to it at the end of this method.
			IQueryable<LojaCaixaLancamentos> results;
			// Ordering by transfer date happens before the projection, so results come back oldest
			// transfer date first when the query runs.
			results = from entity0 in this.ObjectContext.LOJA_CAIXA_LANCAMENTOS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
				select new LojaCaixaLancamentos()
				{
					// TotalVendaPeriodo is always set to 0 here, not read from the table.
					// FiltroRep joins the three key columns with "{#}". For example, filial "01",
					// entry 5 and terminal "T1" give
					// "CODIGO_FILIAL=01{#}LANCAMENTO_CAIXA=5{#}TERMINAL=T1".
					CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
					CodigoFilial = entity0.CODIGO_FILIAL,
					Coo = entity0.COO,
					Data = entity0.DATA,
					DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DestinoLancamento = entity0.DESTINO_LANCAMENTO,
					DestinoTerminal = entity0.DESTINO_TERMINAL,
					Digitacao = entity0.DIGITACAO,
					EntradaCaixa = entity0.ENTRADA_CAIXA,
					Historico = entity0.HISTORICO,
					IdDocumentoEcfFk = entity0.ID_DOCUMENTO_ECF_FK,
					IdEquipamento = entity0.ID_EQUIPAMENTO,
					LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
					LoteRemessa = entity0.LOTE_REMESSA,
					MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
					PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
					QtdeClientesAtendidos = entity0.QTDE_CLIENTES_ATENDIDOS,
					SaidaCaixa = entity0.SAIDA_CAIXA,
					Terminal = entity0.TERMINAL,
					TipoLancamentoCaixa = entity0.TIPO_LANCAMENTO_CAIXA,
					TotalVendaPeriodo = 0,
					ValorCancelado = entity0.VALOR_CANCELADO,
					FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA + "{#}TERMINAL=" + entity0.TERMINAL, 
					TabelaRep = "LOJA_CAIXA_LANCAMENTOS"
				};
			// The query is passed by ref, so OnSearching can replace or extend it. It receives
			// true and an empty search list before the result is returned.
			LojaCaixaLancamentos.OnSearching(ref results, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return results;
		}

        /// <summary>
		/// This method allows for the enumeration of all instances from the LOJA_CAIXA_LOTE table.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LojaCaixaLoteQueryCustomAuthorization()]
		public IQueryable<LojaCaixaLote> GetJsonLojaCaixaLoteNoAssociations()
		{
            // Same results as the side-effecting query. With HasSideEffects false, RIA Services
            // also lets clients call this query through HTTP GET.
            return GetLojaCaixaLoteNoAssociations();
		}

		/// <summary>
		/// This method allows for the enumeration of all instances from the LOJA_CAIXA_LOTE table.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LojaCaixaLoteQueryCustomAuthorization()]
		public IQueryable<LojaCaixaLote> GetLojaCaixaLoteNoAssociations()
		{
			// The projection has no ordering and no OnSearching hook, so row order is whatever the
			// database returns.
			return from entity0 in this.ObjectContext.LOJA_CAIXA_LOTE
				select new LojaCaixaLote()
				{
					Agencia = entity0.AGENCIA,
					Banco = entity0.BANCO,
					CodigoFilial = entity0.CODIGO_FILIAL,
					CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
					Conciliado = entity0.CONCILIADO,
					ContaCorrente = entity0.CONTA_CORRENTE,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DataRemessa = entity0.DATA_REMESSA,
					DescLote = entity0.DESC_LOTE,
					LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
					LoteRemessa = entity0.LOTE_REMESSA,
					Obs = entity0.OBS,
					Terminal = entity0.TERMINAL,
					TipoPgto = entity0.TIPO_PGTO,
					ValorTotal = entity0.VALOR_TOTAL
				};
		}
        
        /// <summary>
		/// This method allows for the enumeration of all instances from the LOJA_CAIXA_LOTE_PARCELA table.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LojaCaixaLoteParcelaQueryCustomAuthorization()]
		public IQueryable<LojaCaixaLoteParcela> GetJsonLojaCaixaLoteParcelaNoAssociations()
		{
            // Delegates directly to the matching installment query, so any filtering or ordering
            // comes from that method.
            return GetLojaCaixaLoteParcelaNoAssociations();
		}
	}
}
