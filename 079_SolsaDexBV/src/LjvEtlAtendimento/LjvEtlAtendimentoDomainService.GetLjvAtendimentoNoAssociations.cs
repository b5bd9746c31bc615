/*
 * Returns a deferred query of attendance rows whose LX_STATUS_ATENDIMENTO equals 3, with each row
 * copied column by column into a new LjvAtendimento and no related entities filled in. Before
 * building the query, the method runs the custom authorization itself unless the service is
 * already marked secure or the call is the named operation with both contexts present. A denied
 * result throws DomainException. Success sets IsSecure on the instance. Because the result is an
 * IQueryable, the database is read only when a caller enumerates it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;


namespace SolsaDex.BV.LjvEtlAtendimento
{
	/// <summary>
	/// Business Validation do Domain Service LjvEtlAtendimento
	/// </summary>
	public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
	{
		#region Get

		#region GetLjvAtendimentoNoAssociations

		/// <summary>
		/// Returns a queryable collection of <see cref="LjvAtendimento"/> entities for the <see cref="LjvEtlAtendimentoDomainService"/> domain service.
		/// </summary>
		/// <returns>A queryable collection of <see cref="LjvAtendimento"/> entities.</returns>
		[LjvAtendimentoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LjvAtendimento> GetLjvAtendimentoNoAssociations()
		{
			// Verifica se este Domain Service está seguro antes de obter a consulta.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAtendimentoNoAssociations"))
			{
				// The check runs here only for calls that are not the named operation with both
				// contexts set, for example a call from another method of this service, so it uses
				// the same attribute type that decorates this method.
				var customAuthorizationAttribute = new LjvAtendimentoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = customAuthorizationAttribute.Authorize(this);
				// Any result other than Allowed throws with that result's message, so no query is
				// returned.
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				// Set only after a successful check; since it is instance state, any later query
				// call on this instance passes the first clause of the condition and skips
				// authorization.
				IsSecure = true;
			}

			// Nothing runs here: the status filter and the mapping are translated by the query
			// provider on enumeration, and callers can still compose paging or further filters
			// before then.
			return from entity0 in DbContext.LJV_ATENDIMENTO
					where entity0.LX_STATUS_ATENDIMENTO == 3
					select new LjvAtendimento
					{
						// Properties map to the same-named columns except CodigoLoja, which reads
						// ID_LOJA.
						AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO,
						AtendimentoCanceladoEcf = entity0.ATENDIMENTO_CANCELADO_ECF,
						CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
						CodigoLoja = entity0.ID_LOJA,
						CpfCnpj = entity0.CPF_CNPJ,
						DataAtendimento = entity0.DATA_ATENDIMENTO,
						DataHoraAlteracao = entity0.DATA_HORA_ALTERACAO,
						DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
						HoraFim = entity0.HORA_FIM,
						HoraInicio = entity0.HORA_INICIO,
						IdAtendimento = entity0.ID_ATENDIMENTO,
						IdAtendimentoDevolucao = entity0.ID_ATENDIMENTO_DEVOLUCAO,
						IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
						IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
						IdCrmPfj = entity0.ID_CRM_PFJ,
						IdEcfOperacao = entity0.ID_ECF_OPERACAO,
						IdentificadorMobile = entity0.IDENTIFICADOR_MOBILE,
						IdFilialPfj = entity0.ID_FILIAL_PFJ,
						IdGpecon = entity0.ID_GPECON,
						IdIntegracaoReshop = entity0.ID_INTEGRACAO_RESHOP,
						IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
						IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
						IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
						IdTabPreco = entity0.ID_TAB_PRECO,
						IndicaFalhaOperacaoReshop = entity0.INDICA_FALHA_OPERACAO_RESHOP,
						IndicaSomenteTroca = entity0.INDICA_SOMENTE_TROCA,
						IndicaUpSell = entity0.INDICA_UP_SELL,
						LxAtendimentoOrigem = entity0.LX_ATENDIMENTO_ORIGEM,
						LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
						LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO,
						LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
						LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
						LxTipoFiscal = entity0.LX_TIPO_FISCAL,
						LxTipoOms = entity0.LX_TIPO_OMS,
						NumeroAtendimento = entity0.NUMERO_ATENDIMENTO,
						QtdeMercadoriaServico = entity0.QTDE_MERCADORIA_SERVICO,
						TempoTotal = entity0.TEMPO_TOTAL,
						ValorAcrescimoSubtotal = entity0.VALOR_ACRESCIMO_SUBTOTAL,
						ValorCupomFiscal = entity0.VALOR_CUPOM_FISCAL,
						ValorDescontoItens = entity0.VALOR_DESCONTO_ITENS,
						ValorDescontoSubtotal = entity0.VALOR_DESCONTO_SUBTOTAL,
						ValorImpostoAgregado = entity0.VALOR_IMPOSTO_AGREGADO,
						ValorItensPedido = entity0.VALOR_ITENS_PEDIDO,
						ValorItensRecebimento = entity0.VALOR_ITENS_RECEBIMENTO,
						ValorItensValePresente = entity0.VALOR_ITENS_VALE_PRESENTE,
						ValorMercadoriaServico = entity0.VALOR_MERCADORIA_SERVICO,
						ValorTotal = entity0.VALOR_TOTAL
					};
		}

		#endregion

		#endregion

	}
}
