/*
 * Builds the query that returns store orders from LOJA_PEDIDO together with their product,
 * payment, seller, return, sale and delivery rows, for a domain service over the POS9508 context.
 * GetLojaPedido first runs an authorization check, unless the shared IsSecure flag is already true
 * or the call arrived as one of the two named operations. It then projects each order row into a
 * LojaPedido object and nests one child query per related table, each matched on
 * CODIGO_FILIAL_ORIGEM and PEDIDO. It also adds the replication fields FiltroRep and TabelaRep.
 * The composed query is passed by reference to LojaPedido.OnSearching and then returned; nothing
 * reaches the database until the query is enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	// Implements application logic using the POS9508 context.
	[EnableClientAccessAttribute()]
	public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region LojaPedido

		/// <summary>
		/// HasSideEffects = true makes RIA Services send this query by POST rather than as a
		/// cacheable GET. The framework checks the two authorization attributes when the method is
		/// invoked as a service operation. The body repeats the auto check for calls that reach it
		/// any other way, so the check is not lost on those paths.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LojaPedidoQueryCustomAuthorization()]
		[LojaPedidoQueryCustomAuthorizationAuto()]
		public IQueryable<LojaPedido> GetLojaPedido()
		{
			// Once a check has passed and IsSecure is true, later calls skip both the
			// operation-name test and the auto check. If IsSecure is already true on entry, no
			// authorization runs here at all.
			if ((!this.IsSecure))
			{
				// The operation name is wrapped in commas before the lookup, so only whole names
				// in the list match. Without the commas, a name that is a substring of another
				// entry, such as "LojaPedido", would also match. If the context, service context
				// or operation is null, the auto check runs here too. For the two listed
				// operations the authorization attributes on the method have run and the check is
				// skipped.
				if (!((this.AuthorizationContext != null) 
							&& ((this.ServiceContext != null) 
							&& ((this.ServiceContext.Operation != null) 
							&& (",GetLojaPedido,GetJsonLojaPedido,".Contains((("," + this.ServiceContext.Operation.Name) 
											+ ",")))))))
				{
					// The attribute applied to the method is instantiated again here and run
					// directly, for a call that did not come in as GetLojaPedido or
					// GetJsonLojaPedido.
					AuthorizationResult authorizationResult = new LojaPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the method. The error message carried by
					// the result becomes the text of the DomainException sent back to the caller.
					if ((authorizationResult != AuthorizationResult.Allowed))
					{
						// The exception is thrown before any query is built, so a denied caller
						// gets no IQueryable. IsSecure also stays false, so the next call on this
						// instance runs the check again.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// IsSecure is set only after the auto check succeeds. When the operation name
					// matched one of the two listed operations, the flag is left unchanged.
					this.IsSecure = true;
				}
			}
			// Each LOJA_PEDIDO row becomes a LojaPedido, with columns copied one to one. FiltroRep
			// builds a key string from the two key columns. For CODIGO_FILIAL_ORIGEM "01" and
			// PEDIDO 45 it gives "CODIGO_FILIAL_ORIGEM=01{#}PEDIDO=45". SqlFunctions.StringConvert
			// is used because it translates to SQL; it right-justifies the number to a default
			// width of ten, giving "        45", so Trim is needed to drop the padding. TabelaRep
			// is a fixed table name. Each child list is a correlated subquery on the same two key
			// columns, so an order with no matching rows gets an empty collection rather than
			// null.
			var result = ObjectContext.LOJA_PEDIDO.Select(entity0 => new LojaPedido() {
				CanalOms = entity0.CANAL_OMS, 
				Cancelado = entity0.CANCELADO, 
				CcfVenda = entity0.CCF_VENDA, 
				ChannelId = entity0.CHANNEL_ID, 
				CnpjEstabelecimento = entity0.CNPJ_ESTABELECIMENTO, 
				CodFormaPgto = entity0.COD_FORMA_PGTO, 
				CodigoCliente = entity0.CODIGO_CLIENTE, 
				CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, 
				CodigoFilialRetirada = entity0.CODIGO_FILIAL_RETIRADA, 
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
				CooDav = entity0.COO_DAV, 
				CooVenda = entity0.COO_VENDA, 
				CpfCgcEcf = entity0.CPF_CGC_ECF, 
				Cre = entity0.CRE, 
				Data = entity0.DATA, 
				DataEntrega = entity0.DATA_ENTREGA, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DavImpresso = entity0.DAV_IMPRESSO, 
				Desconto = entity0.DESCONTO, 
				DigitacaoEncerrada = entity0.DIGITACAO_ENCERRADA, 
				Entregue = entity0.ENTREGUE, 
				Frete = entity0.FRETE, 
				IdAcaoCampanha = entity0.ID_ACAO_CAMPANHA, 
				IdentificacaoCliente = entity0.IDENTIFICACAO_CLIENTE, 
				IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM, 
				IdEquipamentoDav = entity0.ID_EQUIPAMENTO_DAV, 
				IdIntermediador = entity0.ID_INTERMEDIADOR, 
				IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, 
				LxHash = entity0.LX_HASH, 
				LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM, 
				LxStatusPedido = entity0.LX_STATUS_PEDIDO, 
				LxTipoPreVenda = entity0.LX_TIPO_PRE_VENDA, 
				Marca = entity0.MARCA, 
				MfAdicional = entity0.MF_ADICIONAL, 
				Modelo = entity0.MODELO, 
				NaoGravaCpfEcf = entity0.NAO_GRAVA_CPF_ECF, 
				NfNumeroVenda = entity0.NF_NUMERO_VENDA, 
				Obs = entity0.OBS, 
				Observacoes = entity0.OBSERVACOES, 
				OperacaoVenda = entity0.OPERACAO_VENDA, 
				OutrasDespesas = entity0.OUTRAS_DESPESAS, 
				OutrasDespesasItens = entity0.OUTRAS_DESPESAS_ITENS, 
				Pedido = entity0.PEDIDO, 
				PfPjEcf = entity0.PF_PJ_ECF, 
				PgtoIntermediador = entity0.PGTO_INTERMEDIADOR, 
				PrevisaoRetorno = entity0.PREVISAO_RETORNO, 
				QtdeTotal = entity0.QTDE_TOTAL, 
				SeqEcfCfDav = entity0.SEQ_ECF_CF_DAV, 
				SequencialPreVenda = entity0.SEQUENCIAL_PRE_VENDA, 
				SerieNfVenda = entity0.SERIE_NF_VENDA, 
				SituacaoOms = entity0.SITUACAO_OMS, 
				SituacaoPedido = entity0.SITUACAO_PEDIDO, 
				StatusPedido = entity0.STATUS_PEDIDO, 
				TipoEcf = entity0.TIPO_ECF, 
				TipoEntrega = entity0.TIPO_ENTREGA, 
				TipoPedido = entity0.TIPO_PEDIDO, 
				TituloDav = entity0.TITULO_DAV, 
				Transportadora = entity0.TRANSPORTADORA, 
				UidAtendimento = entity0.UID_ATENDIMENTO, 
				ValorTotal = entity0.VALOR_TOTAL, 
				Vendedor = entity0.VENDEDOR, 
				FiltroRep = ((("CODIGO_FILIAL_ORIGEM=" + entity0.CODIGO_FILIAL_ORIGEM) 
							+ "{#}PEDIDO=") 
							+ System.Data.Objects.SqlClient.SqlFunctions.StringConvert(((decimal?)(((decimal)(entity0.PEDIDO))))).Trim()), 
				TabelaRep = "LOJA_PEDIDO", 
				LojaPedidoProdutoList = ObjectContext.LOJA_PEDIDO_PRODUTO.Where(entity1 => ((entity1.CODIGO_FILIAL_ORIGEM == entity0.CODIGO_FILIAL_ORIGEM) 
							&& (entity1.PEDIDO == entity0.PEDIDO))).Select(entity1 => new LojaPedidoProduto() {
					Aliquota = entity1.ALIQUOTA, 
					Cancelado = entity1.CANCELADO, 
					CodigoBarra = entity1.CODIGO_BARRA, 
					CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, 
					Conferido = entity1.CONFERIDO, 
					CorProduto = entity1.COR_PRODUTO, 
					DadosAdicionais = entity1.DADOS_ADICIONAIS, 
					DataEntrega = entity1.DATA_ENTREGA, 
					DataInclusao = entity1.DATA_INCLUSAO, 
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
					DecimaisPrecUnit = entity1.DECIMAIS_PREC_UNIT, 
					DecimaisQtde = entity1.DECIMAIS_QTDE, 
					DescontoItem = entity1.DESCONTO_ITEM, 
					DescrProduto = entity1.DESCR_PRODUTO, 
					EmbrulhaPresente = entity1.EMBRULHA_PRESENTE, 
					IdVendedor = entity1.ID_VENDEDOR, 
					IndicaEntregaFutura = entity1.INDICA_ENTREGA_FUTURA, 
					IndicaItemEcommerce = entity1.INDICA_ITEM_ECOMMERCE, 
					Item = entity1.ITEM, 
					LxHash = entity1.LX_HASH, 
					MotivoCancelamento = entity1.MOTIVO_CANCELAMENTO, 
					OutrasDespesas = entity1.OUTRAS_DESPESAS, 
					Pedido = entity1.PEDIDO, 
					PrecoLiquido = entity1.PRECO_LIQUIDO, 
					Produto = entity1.PRODUTO, 
					Qtde = entity1.QTDE, 
					QtdeCancelada = entity1.QTDE_CANCELADA, 
					QtdeConferida = entity1.QTDE_CONFERIDA, 
					QtdeDevolvida = entity1.QTDE_DEVOLVIDA, 
					QtdeEntregue = entity1.QTDE_ENTREGUE, 
					QtdePendenteDeRemessa = entity1.QTDE_PENDENTE_DE_REMESSA, 
					QtdeTerceiro = entity1.QTDE_TERCEIRO, 
					QtdeVenda = entity1.QTDE_VENDA, 
					SeqEntrega = entity1.SEQ_ENTREGA, 
					SituacaoTributaria = entity1.SITUACAO_TRIBUTARIA, 
					Tamanho = entity1.TAMANHO, 
					Unidade = entity1.UNIDADE
				}), 
				LojaPedidoPgtoList = ObjectContext.LOJA_PEDIDO_PGTO.Where(entity1 => ((entity1.CODIGO_FILIAL_ORIGEM == entity0.CODIGO_FILIAL_ORIGEM) 
							&& (entity1.PEDIDO == entity0.PEDIDO))).Select(entity1 => new LojaPedidoPgto() {
					Agencia = entity1.AGENCIA, 
					Banco = entity1.BANCO, 
					ChequeCartao = entity1.CHEQUE_CARTAO, 
					ChequeDigito = entity1.CHEQUE_DIGITO, 
					CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA, 
					CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, 
					ContaCorrente = entity1.CONTA_CORRENTE, 
					Cotacao = entity1.COTACAO, 
					DataHoraTef = entity1.DATA_HORA_TEF, 
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
					IdPlanoFinanciamento = entity1.ID_PLANO_FINANCIAMENTO, 
					Moeda = entity1.MOEDA, 
					NumeroAprovacaoCartao = entity1.NUMERO_APROVACAO_CARTAO, 
					NumeroTitulo = entity1.NUMERO_TITULO, 
					Parcela = entity1.PARCELA, 
					ParcelasCartao = entity1.PARCELAS_CARTAO, 
					Pedido = entity1.PEDIDO, 
					TipoPgto = entity1.TIPO_PGTO, 
					Troco = entity1.TROCO, 
					Valor = entity1.VALOR, 
					ValorCancelado = entity1.VALOR_CANCELADO, 
					ValorMoeda = entity1.VALOR_MOEDA, 
					ValorParcelaFinanc = entity1.VALOR_PARCELA_FINANC, 
					ValorTac = entity1.VALOR_TAC, 
					Vencimento = entity1.VENCIMENTO
				}), 
				LojaPedidoVendedorList = ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(entity1 => ((entity1.CODIGO_FILIAL_ORIGEM == entity0.CODIGO_FILIAL_ORIGEM) 
							&& (entity1.PEDIDO == entity0.PEDIDO))).Select(entity1 => new LojaPedidoVendedor() {
					Ausente = entity1.AUSENTE, 
					CodigoCliente = entity1.CODIGO_CLIENTE, 
					CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, 
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
					IdVendedor = entity1.ID_VENDEDOR, 
					Pedido = entity1.PEDIDO, 
					TipoVendedor = entity1.TIPO_VENDEDOR, 
					Vendedor = entity1.VENDEDOR
				}), 
				LojaPedidoDevolucaoList = ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(entity1 => ((entity1.CODIGO_FILIAL_ORIGEM == entity0.CODIGO_FILIAL_ORIGEM) 
							&& (entity1.PEDIDO == entity0.PEDIDO))).Select(entity1 => new LojaPedidoDevolucao() {
					CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, 
					DataVenda = entity1.DATA_VENDA, 
					NfNumero = entity1.NF_NUMERO, 
					Pedido = entity1.PEDIDO, 
					SerieNf = entity1.SERIE_NF, 
					Ticket = entity1.TICKET
				}), 
				LojaPedidoVendaList = ObjectContext.LOJA_PEDIDO_VENDA.Where(entity1 => ((entity1.CODIGO_FILIAL_ORIGEM == entity0.CODIGO_FILIAL_ORIGEM) 
							&& (entity1.PEDIDO == entity0.PEDIDO))).Select(entity1 => new LojaPedidoVenda() {
					CodigoFilial = entity1.CODIGO_FILIAL, 
					CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, 
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
					DataVenda = entity1.DATA_VENDA, 
					Item = entity1.ITEM, 
					ItemVenda = entity1.ITEM_VENDA, 
					Pedido = entity1.PEDIDO, 
					Ticket = entity1.TICKET
				}), 
				LojaPedidoEntregaList = ObjectContext.LOJA_PEDIDO_ENTREGA.Where(entity1 => ((entity1.CODIGO_FILIAL_ORIGEM == entity0.CODIGO_FILIAL_ORIGEM) 
							&& (entity1.PEDIDO == entity0.PEDIDO))).Select(entity1 => new LojaPedidoEntrega() {
					CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM, 
					DadosConsulta = entity1.DADOS_CONSULTA, 
					DadosReserva = entity1.DADOS_RESERVA, 
					Frete = entity1.FRETE, 
					IdPedidoOrigem = entity1.ID_PEDIDO_ORIGEM, 
					ItemEndereco = entity1.ITEM_ENDERECO, 
					OpcaoEntrega = entity1.OPCAO_ENTREGA, 
					Pedido = entity1.PEDIDO, 
					SeqEntrega = entity1.SEQ_ENTREGA, 
					ValorTotal = entity1.VALOR_TOTAL
				})
			});
			// The query is passed by reference, so OnSearching can replace it with a differently
			// filtered or ordered query. The method returns whatever the hook leaves in result,
			// with false and null passed as fixed arguments.
			LojaPedido.OnSearching(ref result, false, null);
			// The returned IQueryable is still deferred. The domain service framework can append
			// client-supplied filtering, sorting and paging before the whole expression, child
			// subqueries included, is translated to SQL and run.
			return result;
		}
		#endregion
	}
}
