// The columns of PosPedidoItemParentComposition whose fields stand in PosPedidoItemParentComposition.cs
// but whose properties are in none of its files; written in the form of its other properties.
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.AppPedido.BV.Pedido
{
	public partial class PosPedidoItemParentComposition
	{
		[DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
		public short? IdMotivoCancelamento
		{
			get { return _IdMotivoCancelamento; }
			set
			{
				if (_IdMotivoCancelamento != value)
				{
					ValidateProperty("IdMotivoCancelamento", value);
					RaiseDataMemberChanging("IdMotivoCancelamento");
					_IdMotivoCancelamento = value;
					RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}

		[DataMember(Name = "IdMotivoDesconto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
		public short? IdMotivoDesconto
		{
			get { return _IdMotivoDesconto; }
			set
			{
				if (_IdMotivoDesconto != value)
				{
					ValidateProperty("IdMotivoDesconto", value);
					RaiseDataMemberChanging("IdMotivoDesconto");
					_IdMotivoDesconto = value;
					RaiseDataMemberChanged("IdMotivoDesconto");
				}
			}
		}

		[DataMember(Name = "IdPedido", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
		public string IdPedido
		{
			get { return _IdPedido; }
			set
			{
				if (_IdPedido != value)
				{
					ValidateProperty("IdPedido", value);
					RaiseDataMemberChanging("IdPedido");
					_IdPedido = value;
					RaiseDataMemberChanged("IdPedido");
				}
			}
		}

		[DataMember(Name = "IdPedidoItem", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM", IsSuggestion = false, LookUpInfo = "")]
		public string IdPedidoItem
		{
			get { return _IdPedidoItem; }
			set
			{
				if (_IdPedidoItem != value)
				{
					ValidateProperty("IdPedidoItem", value);
					RaiseDataMemberChanging("IdPedidoItem");
					_IdPedidoItem = value;
					RaiseDataMemberChanged("IdPedidoItem");
				}
			}
		}

		[DataMember(Name = "IdPedidoItemRef", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF", IsSuggestion = false, LookUpInfo = "")]
		public string IdPedidoItemRef
		{
			get { return _IdPedidoItemRef; }
			set
			{
				if (_IdPedidoItemRef != value)
				{
					ValidateProperty("IdPedidoItemRef", value);
					RaiseDataMemberChanging("IdPedidoItemRef");
					_IdPedidoItemRef = value;
					RaiseDataMemberChanged("IdPedidoItemRef");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_SKU", IsSuggestion = false, LookUpInfo = "")]
		public int IdSku
		{
			get { return _IdSku; }
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		[DataMember(Name = "IdSkuPreco", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_SKU_PRECO", IsSuggestion = false, LookUpInfo = "")]
		public int? IdSkuPreco
		{
			get { return _IdSkuPreco; }
			set
			{
				if (_IdSkuPreco != value)
				{
					ValidateProperty("IdSkuPreco", value);
					RaiseDataMemberChanging("IdSkuPreco");
					_IdSkuPreco = value;
					RaiseDataMemberChanged("IdSkuPreco");
				}
			}
		}

		[DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_STK_DEPOSITO", IsSuggestion = false, LookUpInfo = "")]
		public int? IdStkDeposito
		{
			get { return _IdStkDeposito; }
			set
			{
				if (_IdStkDeposito != value)
				{
					ValidateProperty("IdStkDeposito", value);
					RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}

		[DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.ID_VENDEDOR", IsSuggestion = false, LookUpInfo = "")]
		public short? IdVendedor
		{
			get { return _IdVendedor; }
			set
			{
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IndicaEntregaFutura", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA", IsSuggestion = false, LookUpInfo = "")]
		public bool IndicaEntregaFutura
		{
			get { return _IndicaEntregaFutura; }
			set
			{
				if (_IndicaEntregaFutura != value)
				{
					ValidateProperty("IndicaEntregaFutura", value);
					RaiseDataMemberChanging("IndicaEntregaFutura");
					_IndicaEntregaFutura = value;
					RaiseDataMemberChanged("IndicaEntregaFutura");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IndicaItemEcommerce", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE", IsSuggestion = false, LookUpInfo = "")]
		public bool IndicaItemEcommerce
		{
			get { return _IndicaItemEcommerce; }
			set
			{
				if (_IndicaItemEcommerce != value)
				{
					ValidateProperty("IndicaItemEcommerce", value);
					RaiseDataMemberChanging("IndicaItemEcommerce");
					_IndicaItemEcommerce = value;
					RaiseDataMemberChanged("IndicaItemEcommerce");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IndicaItemFiscal", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL", IsSuggestion = false, LookUpInfo = "")]
		public bool IndicaItemFiscal
		{
			get { return _IndicaItemFiscal; }
			set
			{
				if (_IndicaItemFiscal != value)
				{
					ValidateProperty("IndicaItemFiscal", value);
					RaiseDataMemberChanging("IndicaItemFiscal");
					_IndicaItemFiscal = value;
					RaiseDataMemberChanged("IndicaItemFiscal");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IndicaItemPedido", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
		public bool IndicaItemPedido
		{
			get { return _IndicaItemPedido; }
			set
			{
				if (_IndicaItemPedido != value)
				{
					ValidateProperty("IndicaItemPedido", value);
					RaiseDataMemberChanging("IndicaItemPedido");
					_IndicaItemPedido = value;
					RaiseDataMemberChanged("IndicaItemPedido");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IndicaItemVenda", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_VENDA", IsSuggestion = false, LookUpInfo = "")]
		public bool IndicaItemVenda
		{
			get { return _IndicaItemVenda; }
			set
			{
				if (_IndicaItemVenda != value)
				{
					ValidateProperty("IndicaItemVenda", value);
					RaiseDataMemberChanging("IndicaItemVenda");
					_IndicaItemVenda = value;
					RaiseDataMemberChanged("IndicaItemVenda");
				}
			}
		}

		[DataMember(Name = "LimiteDesconto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO_ITEM.LIMITE_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
		public decimal? LimiteDesconto
		{
			get { return _LimiteDesconto; }
			set
			{
				if (_LimiteDesconto != value)
				{
					ValidateProperty("LimiteDesconto", value);
					RaiseDataMemberChanging("LimiteDesconto");
					_LimiteDesconto = value;
					RaiseDataMemberChanged("LimiteDesconto");
				}
			}
		}
	}
}
