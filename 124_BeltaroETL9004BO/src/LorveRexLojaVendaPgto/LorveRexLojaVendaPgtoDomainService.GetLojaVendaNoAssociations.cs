/*
 * Exposes two read-only query operations on the POS9508 Entity Framework context, guarded by
 * custom authorization attributes. GetLojaVendaNoAssociations runs its own authorization check
 * when it is not being invoked as one of its own named operations. It then projects each
 * LOJA_VENDA row into a flat LojaVenda object. The JSON LojaVendaTroca operation simply returns
 * the non-JSON query's result. The IsSecure flag is shared across calls on the same service
 * instance.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	using System;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using Beltaro.POS9508.EDM;
	using Beltaro.Data;
	
	
	/* 
	 * DataContext para acesso ao banco de dados: POS9508
	 */
	public partial class LorveRexLojaVendaPgtoDomainService : 
		LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		/// <summary>
		/// Obtém LojaVenda
		/// </summary>
		/// <returns> Lo tipo de resultado pode ser: LojaVenda" </returns>
		[Query(HasSideEffects = true)]
		[LojaVendaQueryCustomAuthorization()]
		[LojaVendaQueryCustomAuthorizationAuto()]
		public IQueryable<LojaVenda> GetLojaVendaNoAssociations()
		{
			// Once IsSecure is set on this instance, the explicit check is skipped for every later
			// call.
			if (!this.IsSecure)
			{
				// True when any context is null or the current operation is not one of the two
				// listed names. Wrapping both the list and the name in commas stops partial
				// matches: operation "GetLojaVenda" becomes ",GetLojaVenda,", which is not found,
				// so the check runs.
				if ((
					(
						(
							(
								(base.AuthorizationContext != null) 
								&& (base.ServiceContext != null)
							) 
							&& (base.ServiceContext.Operation != null)
						) 
						&& ",GetLojaVendaNoAssociations,GetJsonLojaVendaNoAssociations,".Contains((("," + base.ServiceContext.Operation.Name) + ","))
					) == false
				))
				{
					// The authorization attribute is applied by hand here, with the service itself
					// as the instance being authorized.
					AuthorizationResult secureResult = new LojaVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((secureResult != AuthorizationResult.Allowed))
					{
						// A denied result aborts the query with the attribute's error message
						// before any data is touched.
						throw new DomainException(secureResult.ErrorMessage);
					}
					// Records the success so repeated internal calls don't re-authorize.
					this.IsSecure = true;
				}
			}
			// Builds a query that runs later; nothing is read from the database at this line.
			ObjectSet<LOJA_VENDA> aILinqVariable0 = this.ObjectContext.LOJA_VENDA;
			// The projection copies scalar columns only, so no related entities are loaded. Each
			// LojaVenda property maps one-to-one to the matching LOJA_VENDA column.
			IQueryable<LojaVenda> returnValue =  
					aILinqVariable0.Select(entity0 => new LojaVenda {
							CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA, 
							CodFidelidadeResgate = entity0.COD_FIDELIDADE_RESGATE, 
							CodigoCliente = entity0.CODIGO_CLIENTE, 
							CodigoDesconto = entity0.CODIGO_DESCONTO, 
							CodigoFilial = entity0.CODIGO_FILIAL, 
							CodigoFilialPgto = entity0.CODIGO_FILIAL_PGTO, 
							CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
							Comissao = entity0.COMISSAO, 
							CpfCgcEcf = entity0.CPF_CGC_ECF, 
							DataDigitacao = entity0.DATA_DIGITACAO, 
							DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, 
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
							DataVenda = entity0.DATA_VENDA, 
							Desconto = entity0.DESCONTO, 
							Fator = entity0.FATOR, 
							GerenteLoja = entity0.GERENTE_LOJA, 
							GerentePeriodo = entity0.GERENTE_PERIODO, 
							IdIntermediador = entity0.ID_INTERMEDIADOR, 
							IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, 
							LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
							MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO, 
							OperacaoVenda = entity0.OPERACAO_VENDA, 
							Periodo = entity0.PERIODO, 
							PeriodoFechamento = entity0.PERIODO_FECHAMENTO, 
							PgtoIntermediador = entity0.PGTO_INTERMEDIADOR, 
							QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS, 
							QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS, 
							QtdeTotal = entity0.QTDE_TOTAL, 
							QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, 
							SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO, 
							Terminal = entity0.TERMINAL, 
							TerminalPgto = entity0.TERMINAL_PGTO, 
							Ticket = entity0.TICKET, 
							TicketImpresso = entity0.TICKET_IMPRESSO, 
							TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, 
							ValorCancelado = entity0.VALOR_CANCELADO, 
							ValorFrete = entity0.VALOR_FRETE, 
							ValorIpi = entity0.VALOR_IPI, 
							ValorPago = entity0.VALOR_PAGO, 
							ValorTiket = entity0.VALOR_TIKET, 
							ValorTroca = entity0.VALOR_TROCA, 
							ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, 
							Vendedor = entity0.VENDEDOR
						});
			// Callers can still add filters or paging, which Entity Framework folds into the same
			// SQL.
			return returnValue;
		}
		/// <summary>
		/// Obtém LojaVendaTroca , versão JSON
		/// </summary>
		/// <returns> Lo tipo de resultado pode ser: LojaVendaTroca" </returns>
		[Query(HasSideEffects = false)]
		[LojaVendaTrocaQueryCustomAuthorization()]
		[LojaVendaTrocaQueryCustomAuthorizationAuto()]
		public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaNoAssociations()
		{
			// Unlike the query above, this operation is marked HasSideEffects = false.
			return this.GetLojaVendaTrocaNoAssociations();
		}
	}
}
