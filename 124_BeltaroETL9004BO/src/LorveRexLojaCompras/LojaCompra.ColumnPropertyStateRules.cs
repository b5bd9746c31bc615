/*
 * Adds to the LojaCompra entity a check run when a purchase order is imported by on-demand
 * replication, plus empty lifecycle hooks and per-column VisualStateRule properties. The import
 * check takes the order's product lines, looks up each Produto/CorProduto pair in the
 * PRODUTO_CORES table of a new POS9502 context, and reports through out parameters whether any
 * pair is missing. The state-rule properties each hold one rule object, raise a change
 * notification only when a different value is assigned, and are kept out of XML and data-contract
 * serialization. The product-list rule is instead created on first read.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	public partial class LojaCompra : Entity
	{

		#region Implementação do Replicação Sob Demanda

		/// <summary>
		/// Returns the entity it was given, cast to LojaCompra, whether or not validation passes.
		/// Callers must read valResult to learn if the order may be imported, review for the
		/// message and reviewObjs for the order number. If entity is not a LojaCompra, the cast
		/// yields null and reading LojaCompraProdutoList throws a NullReferenceException.
		/// </summary>
		public Entity OnReplicationOnDemandImporting(ExtendedPOS9508 context, Entity entity, out bool valResult, out string review, out object[] reviewObjs)
		{
			#region Validação da tabela PRODUTO_CORES

			// The out parameters start with passing values, since C# requires them to be assigned
			// on every path. They change only when a missing pair is found, so an order with no
			// product lines passes.
			valResult = true;
			review = "";
			reviewObjs = new String[] { };

			var posContext = new POS9502.EDM.POS9502();
			var compras = entity as LojaCompra;

			var compraProdutos = compras.LojaCompraProdutoList;

			// The projected members are named Produto and CorProduto to match the key built from
			// each purchase line, so both join keys are the same anonymous type and compare by
			// member values.
			var produtoCores = posContext.PRODUTO_CORES
				.Select(sl => new { Produto = sl.PRODUTO, CorProduto = sl.COR_PRODUTO });

			// Left join: each purchase line is paired with its matching PRODUTO_CORES rows,
			// DefaultIfEmpty gives a line with no match a single null entry, and the Where keeps
			// only those. Example: with lines (P1,C1) and (P2,C9) and only (P1,C1) in the table,
			// one entry remains, for (P2,C9). Duplicate table rows for a pair yield several
			// non-null entries, which are dropped. A missing pair that appears on two lines is
			// reported twice.
			var faltando = compraProdutos
				.GroupJoin(produtoCores,
						entity0 => new { entity0.Produto, entity0.CorProduto },
						entity1 => new { entity1.Produto, entity1.CorProduto },
						(entity0, leftJoin) => new { entity0, leftJoin })
				.SelectMany(e => e.leftJoin.DefaultIfEmpty(), (e, resultJoin) => new { ProdutoCores = resultJoin, LojaComprasProduto = e.entity0 })
				.Where(qr => qr.ProdutoCores.IsNullOrEmpty())
				.ToList();

			if (faltando.Any())
			{
				// Rejects the order. The message names the order and lists every missing pair,
				// joined by commas, in the form [PRODUTO=P2#COR_PRODUTO=C9].
				valResult = false;
				review = String.Format("LOJA_COMPRA: Pedido [{0}] não será importado. Os seguintes Produtos {1} estão faltando. Um novo arquivo será gerado junto com os produtos desse pedido.",
					compras.Pedido, String.Join(", ", faltando.Select(sl => String.Format("[PRODUTO={0}#COR_PRODUTO={1}]", sl.LojaComprasProduto.Produto, sl.LojaComprasProduto.CorProduto)).ToList()));
				// Replaces the empty array set above with the order number alone.
				reviewObjs = new object[] { compras.Pedido };
			}

			#endregion

			// Returned even when valResult is false. The check reads the entity but does not
			// modify it.
			return compras;
		}

		#endregion

		#region Ações de ciclo de vida

		/// <summary>
		/// Both lifecycle hooks have empty bodies, so adding or deleting runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		#endregion

		#region Propriedades computáveis
		/// <summary>
		/// Always returns null. The attributes exclude it from XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Every StateRule property below follows the same pattern. The getter returns its backing
		/// field. The setter stores the value and raises PropertyChanged only when != reports a
		/// difference, so assigning the same rule object again fires no event.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodCliforStateRule
		{
			get
			{
				return _CodCliforStateRule;
			}
			set
			{
				if (_CodCliforStateRule != value)
				{
					_CodCliforStateRule = value;
					// The event name is a string literal that must match the property name
					// exactly. If the property is renamed without updating it, bound listeners
					// will miss the change.
					RaisePropertyChanged("CodCliforStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoClienteFornecedorStateRule
		{
			get
			{
				return _CodigoClienteFornecedorStateRule;
			}
			set
			{
				if (_CodigoClienteFornecedorStateRule != value)
				{
					_CodigoClienteFornecedorStateRule = value;
					RaisePropertyChanged("CodigoClienteFornecedorStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialEntregaStateRule
		{
			get
			{
				return _CodigoFilialEntregaStateRule;
			}
			set
			{
				if (_CodigoFilialEntregaStateRule != value)
				{
					_CodigoFilialEntregaStateRule = value;
					RaisePropertyChanged("CodigoFilialEntregaStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialFranqueadorStateRule
		{
			get
			{
				return _CodigoFilialFranqueadorStateRule;
			}
			set
			{
				if (_CodigoFilialFranqueadorStateRule != value)
				{
					_CodigoFilialFranqueadorStateRule = value;
					RaisePropertyChanged("CodigoFilialFranqueadorStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ConfirmacaoFornecedorStateRule
		{
			get
			{
				return _ConfirmacaoFornecedorStateRule;
			}
			set
			{
				if (_ConfirmacaoFornecedorStateRule != value)
				{
					_ConfirmacaoFornecedorStateRule = value;
					RaisePropertyChanged("ConfirmacaoFornecedorStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// DescCondPgtoStateRule and DescPagamentoStateRule have separate fields and events, so
		/// setting one leaves the other untouched.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescCondPgtoStateRule
		{
			get
			{
				return _DescCondPgtoStateRule;
			}
			set
			{
				if (_DescCondPgtoStateRule != value)
				{
					_DescCondPgtoStateRule = value;
					RaisePropertyChanged("DescCondPgtoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescontoStateRule
		{
			get
			{
				return _DescontoStateRule;
			}
			set
			{
				if (_DescontoStateRule != value)
				{
					_DescontoStateRule = value;
					RaisePropertyChanged("DescontoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescPagamentoStateRule
		{
			get
			{
				return _DescPagamentoStateRule;
			}
			set
			{
				if (_DescPagamentoStateRule != value)
				{
					_DescPagamentoStateRule = value;
					RaisePropertyChanged("DescPagamentoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return _EmissaoStateRule;
			}
			set
			{
				if (_EmissaoStateRule != value)
				{
					_EmissaoStateRule = value;
					RaisePropertyChanged("EmissaoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EncargoStateRule
		{
			get
			{
				return _EncargoStateRule;
			}
			set
			{
				if (_EncargoStateRule != value)
				{
					_EncargoStateRule = value;
					RaisePropertyChanged("EncargoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxTipoCompraStateRule
		{
			get
			{
				return _LxTipoCompraStateRule;
			}
			set
			{
				if (_LxTipoCompraStateRule != value)
				{
					_LxTipoCompraStateRule = value;
					RaisePropertyChanged("LxTipoCompraStateRule");
				}
			}
		}
		/// <summary>
		/// Pedido is also the value placed in the import rejection message and in reviewObjs. This
		/// property plays no part in that check.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PedidoStateRule
		{
			get
			{
				return _PedidoStateRule;
			}
			set
			{
				if (_PedidoStateRule != value)
				{
					_PedidoStateRule = value;
					RaisePropertyChanged("PedidoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PedidoFornecedorStateRule
		{
			get
			{
				return _PedidoFornecedorStateRule;
			}
			set
			{
				if (_PedidoFornecedorStateRule != value)
				{
					_PedidoFornecedorStateRule = value;
					RaisePropertyChanged("PedidoFornecedorStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeEntregarStateRule
		{
			get
			{
				return _QtdeEntregarStateRule;
			}
			set
			{
				if (_QtdeEntregarStateRule != value)
				{
					_QtdeEntregarStateRule = value;
					RaisePropertyChanged("QtdeEntregarStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeEntregueStateRule
		{
			get
			{
				return _QtdeEntregueStateRule;
			}
			set
			{
				if (_QtdeEntregueStateRule != value)
				{
					_QtdeEntregueStateRule = value;
					RaisePropertyChanged("QtdeEntregueStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeOriginalStateRule
		{
			get
			{
				return _QtdeOriginalStateRule;
			}
			set
			{
				if (_QtdeOriginalStateRule != value)
				{
					_QtdeOriginalStateRule = value;
					RaisePropertyChanged("QtdeOriginalStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeParcelasStateRule
		{
			get
			{
				return _QtdeParcelasStateRule;
			}
			set
			{
				if (_QtdeParcelasStateRule != value)
				{
					_QtdeParcelasStateRule = value;
					RaisePropertyChanged("QtdeParcelasStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule StatusCompraStateRule
		{
			get
			{
				return _StatusCompraStateRule;
			}
			set
			{
				if (_StatusCompraStateRule != value)
				{
					_StatusCompraStateRule = value;
					RaisePropertyChanged("StatusCompraStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorEntregarStateRule
		{
			get
			{
				return _ValorEntregarStateRule;
			}
			set
			{
				if (_ValorEntregarStateRule != value)
				{
					_ValorEntregarStateRule = value;
					RaisePropertyChanged("ValorEntregarStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorEntregueStateRule
		{
			get
			{
				return _ValorEntregueStateRule;
			}
			set
			{
				if (_ValorEntregueStateRule != value)
				{
					_ValorEntregueStateRule = value;
					RaisePropertyChanged("ValorEntregueStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorOriginalStateRule
		{
			get
			{
				return _ValorOriginalStateRule;
			}
			set
			{
				if (_ValorOriginalStateRule != value)
				{
					_ValorOriginalStateRule = value;
					RaisePropertyChanged("ValorOriginalStateRule");
				}
			}
		}
		/// <summary>
		/// This property has no setter. The getter creates a LojaCompraProdutoVisualStateRule on
		/// first read and returns the same instance afterward, so callers never get null. Creating
		/// it raises no PropertyChanged.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public LojaCompraProdutoVisualStateRule LojaCompraProdutoListStateRule
		{
			get
			{
				if (_LojaCompraProdutoListStateRule == null)
				{
					 _LojaCompraProdutoListStateRule = new LojaCompraProdutoVisualStateRule();
				}
				return _LojaCompraProdutoListStateRule;
			}
		}
		#endregion
    }
}
