/*
 * Exposes a domain service's query endpoints over the POS9502 Entity Framework context, turning
 * LOJA_PEDIDO_VENDEDOR and LOJA_PEDIDO_PRODUTO rows into the LojaPedidoVendedor and
 * LojaPedidoProduto objects. Each GetJson method returns its non-Json counterpart's query
 * unchanged, so both endpoints share one projection. They differ in the Query attribute's
 * HasSideEffects flag and each has its own authorization attribute. Every query is deferred and
 * unfiltered, so callers may compose filters, sorting or paging before it runs.
 */
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLojaPedidoDomainServiceCustomAuthorization]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

		#region Métodos para consultar Json LJ Loja Pedido Vendedor

		/// <summary>
		/// Retorna uma lista de objetos LjLojaPedidoVendedor no formato JSON.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaPedidoVendedorQueryCustomAuthorization]
		public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedor()
		{
			// With HasSideEffects=false, RIA Services lets clients send this query by GET.
			// GetLojaPedidoVendedor's true flag makes it go by POST. The rows returned are the
			// same.
			return GetLojaPedidoVendedor();
		}

		#endregion

		#region Métodos para consultar LJ Loja Pedido Vendedor

		/// <summary>
		/// Retorna uma lista de objetos LjLojaPedidoVendedor.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaPedidoVendedorQueryCustomAuthorization]
		public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedor()
		{
			// Nothing runs until the IQueryable is enumerated, so operators a client composes onto
			// it become part of the same Entity Framework query. There is no Where, so every row
			// comes back unless the caller filters. Each column maps to one property. A property
			// left out of this initializer keeps its default value.
			return
				((ObjectSet<LOJA_PEDIDO_VENDEDOR>)this.ObjectContext.LOJA_PEDIDO_VENDEDOR)
				.Select(entity0 => new LojaPedidoVendedor() 
				{
					Ausente = entity0.AUSENTE,
					CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
					CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					IdVendedor = entity0.ID_VENDEDOR,
					Pedido = entity0.PEDIDO,
					TipoVendedor = entity0.TIPO_VENDEDOR,
					Vendedor = entity0.VENDEDOR
				});
		}

		#endregion

		#region Métodos para consultar Json LJ Loja Pedido Produto

		/// <summary>
		/// Retorna uma lista de objetos LjLojaPedidoProduto no formato JSON.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaPedidoProdutoQueryCustomAuthorization]
		public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProduto()
		{
			// Shares GetLojaPedidoProduto's projection, so a field added there shows up here too.
			// Only HasSideEffects=false and this method's own authorization check differ.
			return GetLojaPedidoProduto();
		}

		#endregion

		#region Métodos para consultar LJ Loja Pedido Produto

		/// <summary>
		/// Retorna uma lista de objetos LjLojaPedidoProduto.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaPedidoProdutoQueryCustomAuthorization]
		public IQueryable<LojaPedidoProduto> GetLojaPedidoProduto()
		{
			// The projection is a flat one-to-one copy of the row's columns, with no navigation
			// properties or computed values. The client therefore gets the stored quantities,
			// prices and flags unchanged, for example Qtde and QtdeCancelada as separate fields.
			// No Where is applied.
			return
				((ObjectSet<LOJA_PEDIDO_PRODUTO>)this.ObjectContext.LOJA_PEDIDO_PRODUTO)
				.Select(entity0 => new LojaPedidoProduto() 
				{
					Aliquota = entity0.ALIQUOTA,
					Cancelado = entity0.CANCELADO,
					CodigoBarra = entity0.CODIGO_BARRA,
					CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
					Conferido = entity0.CONFERIDO,
					CorProdutoFk = entity0.COR_PRODUTO_FK,
					DadosAdicionais = entity0.DADOS_ADICIONAIS,
					DataEntrega = entity0.DATA_ENTREGA,
					DataInclusao = entity0.DATA_INCLUSAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DecimaisPrecUnit = entity0.DECIMAIS_PREC_UNIT,
					DecimaisQtde = entity0.DECIMAIS_QTDE,
					DescontoItem = entity0.DESCONTO_ITEM,
					DescrProduto = entity0.DESCR_PRODUTO,
					EmbrulhaPresente = entity0.EMBRULHA_PRESENTE,
					IdVendedor = entity0.ID_VENDEDOR,
					IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
					IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE,
					Item = entity0.ITEM,
					LxHash = entity0.LX_HASH,
					MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
					OutrasDespesas = entity0.OUTRAS_DESPESAS,
					Pedido = entity0.PEDIDO,
					PrecoLiquido = entity0.PRECO_LIQUIDO,
					ProdutoFk = entity0.PRODUTO_FK,
					Qtde = entity0.QTDE,
					QtdeCancelada = entity0.QTDE_CANCELADA,
					QtdeConferida = entity0.QTDE_CONFERIDA,
					QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
					QtdeEntregue = entity0.QTDE_ENTREGUE,
					QtdePendenteDeRemessa = entity0.QTDE_PENDENTE_DE_REMESSA,
					QtdeTerceiro = entity0.QTDE_TERCEIRO,
					QtdeVenda = entity0.QTDE_VENDA,
					SeqEntrega = entity0.SEQ_ENTREGA,
					SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
					Tamanho = entity0.TAMANHO,
					Unidade = entity0.UNIDADE
				});
		}

		#endregion

		#region Métodos para consultar Json LJ Loja Pedido Venda

		/// <summary>
		/// Retorna uma lista de objetos LjLojaPedidoVenda no formato JSON.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaPedidoVendaQueryCustomAuthorization]
		public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVenda()
		{
			// Returns GetLojaPedidoVenda's query as is. Because the authorization attribute sits
			// on each method, access here is checked on its own.
			return GetLojaPedidoVenda();
		}

		#endregion
	}
}
