/*
 * Builds a client-accessible query that turns each payment installment row into a
 * LojaVendaParcelas object. Each object carries nested lists of card-data rows and MFE rows that
 * share its terminal, cash entry, branch and installment values. Before the query is built, an
 * authorization check runs unless the service is already flagged secure or the current operation
 * is one of the two listed query names. The query is deferred and runs against the entity context
 * only when enumerated.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    [EnableClientAccess]
    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Query  methods
        /// <summary>
        /// HasSideEffects tells RIA Services to send this query by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization]
        [LojaVendaParcelasQueryCustomAuthorizationAuto]
		public IQueryable<LojaVendaParcelas> GetLojaVendaParcelas()
		{
			// IsSecure is state on the service instance, so once a check passes, later calls on
			// the same instance skip it.
			if(IsSecure == false)
			{
				// Wrapping both the list and the name in commas forces a whole-name match, so a
				// prefix such as "GetLojaVenda" becomes ",GetLojaVenda," and is not found. A
				// missing authorization context, service context or operation makes the check run.
				if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
			        !(",GetLojaVendaParcelas,GetJsonLojaVendaParcelas,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
	                // Runs the same check as the method's auto attribute, but directly against
	                // this service instance.
	                AuthorizationResult callAuthorize_AuthorizationResult = new LojaVendaParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
	                 if(callAuthorize_AuthorizationResult != AuthorizationResult.Allowed)
	                 {
					     // Any result other than Allowed ends the call here, and IsSecure stays
					     // false.
					     throw new DomainException(callAuthorize_AuthorizationResult.ErrorMessage);
	                 } 
					// Set only after the check passes.
					IsSecure = true;
				}
			}
			// Nothing is read from the database here, because the nested lists become correlated
			// subqueries when the query runs.
			return
				from entity0 in this.ObjectContext.LOJA_VENDA_PARCELAS
				select new LojaVendaParcelas
				{
					Agencia = entity0.AGENCIA,
					Baixa = entity0.BAIXA,
					Banco = entity0.BANCO,
					ChequeCartao = entity0.CHEQUE_CARTAO,
					CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
					CodigoFilial = entity0.CODIGO_FILIAL,
					ContaCorrente = entity0.CONTA_CORRENTE,
					Cotacao = entity0.COTACAO,
					DataHoraTef = entity0.DATA_HORA_TEF,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Finalizacao = entity0.FINALIZACAO,
					IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
					LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
					Moeda = entity0.MOEDA,
					NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
					NumeroLote = entity0.NUMERO_LOTE,
					NumeroTitulo = entity0.NUMERO_TITULO,
					Parcela = entity0.PARCELA,
					ParcelasCartao = entity0.PARCELAS_CARTAO,
					RedeControladora = entity0.REDE_CONTROLADORA,
					Terminal = entity0.TERMINAL,
					TipoPgto = entity0.TIPO_PGTO,
					Troco = entity0.TROCO,
					Valor = entity0.VALOR,
					ValorCancelado = entity0.VALOR_CANCELADO,
					ValorMoeda = entity0.VALOR_MOEDA,
					Vencimento = entity0.VENCIMENTO,
					LojaVendaDadosCartaoList =
						from entity1 in this.ObjectContext.LOJA_VENDA_DADOS_CARTAO
						where ((((entity1.TERMINAL == entity0.TERMINAL) && (entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA)) && 
						(entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.PARCELA == entity0.PARCELA))
						select new LojaVendaDadosCartao
						{
							// Card rows are matched on all four key columns, so a row that differs
							// only in branch stays out of the list.
							CodigoFilial = entity1.CODIGO_FILIAL,
							DataExpiracaoCartao = entity1.DATA_EXPIRACAO_CARTAO,
							DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
							LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
							NumeroFinalCartao = entity1.NUMERO_FINAL_CARTAO,
							NumeroInicialCartao = entity1.NUMERO_INICIAL_CARTAO,
							Parcela = entity1.PARCELA,
							Terminal = entity1.TERMINAL,
							TitularCartao = entity1.TITULAR_CARTAO
						},
					LojaVendaParcelasMfeList =
						from entity1 in this.ObjectContext.LOJA_VENDA_PARCELAS_MFE
						where (((entity1.TERMINAL == entity0.TERMINAL) && (entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA)) && 
						(entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.PARCELA == entity0.PARCELA))
						select new LojaVendaParcelasMfe
						{
							// MFE rows use the same four-column match as the card rows, so both
							// child lists describe the same installment.
							CodigoFilial = entity1.CODIGO_FILIAL,
							Cstat = entity1.CSTAT,
							DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
							IdFila = entity1.ID_FILA,
							IdPagamento = entity1.ID_PAGAMENTO,
							IdPagamentoFinal = entity1.ID_PAGAMENTO_FINAL,
							IdReferenciaClient = entity1.ID_REFERENCIA_CLIENT,
							IdReferenciaClientInicial = entity1.ID_REFERENCIA_CLIENT_INICIAL,
							IndicaCartaoConciliado = entity1.INDICA_CARTAO_CONCILIADO,
							LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
							Parcela = entity1.PARCELA,
							Pendente = entity1.PENDENTE,
							Retorno = entity1.RETORNO,
							Terminal = entity1.TERMINAL
						}
				};
		}
        #endregion

        #region Invoke methods
        #endregion
    }
}
