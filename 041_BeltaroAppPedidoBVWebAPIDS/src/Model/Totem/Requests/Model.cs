using System;
using System.Web.Security;
using Beltaro.OmniPOS.Promocao;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
	public class EntityProduto : entidades
	{
		/// <summary>
		/// Both metadata objects are created up front so a model built on the server serializes
		/// with the same shape as one the client sends, and code reading them never meets null.
		/// </summary>
		public EntityProduto()
		{
			__unmapped = new __Unmapped();
			entityAspect = new Entityaspect();
		}

		public decimal? Aliquota{get; set;}
		public bool Cancelado{get; set;}
		/// <summary>
		/// Typed as object because the payload may send null or values of varying shape here; any
		/// reader has to cast or check the runtime type.
		/// </summary>
		public object ChequeCartao{get; set;}
		public string CodLoja{get; set;}
		public string CodArtigo{get; set;}
		public string CodigoBarra{get; set;}
		public string CodEpc{get; set;}
		public string CodSku{get; set;}
		public string Colecao{get; set;}
		public bool ControlaSerial{get; set;}
		public object CooOrigem{get; set;}
		public string Cor{get; set;}
		public object DadosAdicionais{get; set;}
		public bool EnvioEpc{get; set;}
		public DateTime? DataEnvioEpc{get; set;}
		public string CorProduto{get; set;}
		public object DataEntrega{get; set;}
		public object DataHoraTef{get; set;}
		public string DescArtigo{get; set;}
		/// <summary>
		/// Non-nullable, so a missing value in the payload binds as 0, not as absent.
		/// </summary>
		public decimal DescontoItem{get; set;}
		public string DescSku{get; set;}
		public string DescTamanho{get; set;}
		public object DocumentoOrigem{get; set;}
		public bool EmbrulhaPresente{get; set;}
		public string GrupoProduto{get; set;}
		public int IdArtigo{get; set;}
		public int IdVendedor{get; set;}
		public string IdPedido{get; set;}
		public string IdChavePedido{get; set;}
		public int Pedido{get; set;}
		public object IdMotivoCancelamento{get; set;}
		public object IdMotivoDesconto{get; set;}
		public string IdChavePedidoItem{get; set;}
		public object IdEstoqueSaldo{get; set;}
		public object IdPedidoItem{get; set;}
		public object IdPedidoItemRef{get; set;}
		public int IdSku{get; set;}
		public object IdSkuPreco{get; set;}
		public object IdStkDeposito{get; set;}
		public bool IndicaEntregaFutura{get; set;}
		public bool IndicaItemEcommerce{get; set;}
		public bool IndicaItemFiscal{get; set;}
		public bool IndicaItemPedido{get; set;}
		public bool? IndicaItemTroca{get; set;}
		public bool IndicaItemVenda{get; set;}
		public int Item{get; set;}
		public int LxTipoAtendimento{get; set;}
		public int LxTipoItem{get; set;}
		public object NsuTef{get; set;}
		public object NumeroSerie{get; set;}
		public decimal Peso{get; set;}
		/// <summary>
		/// Nullable, unlike ValorItem, so a price the client left out stays distinguishable from a
		/// price of zero.
		/// </summary>
		public decimal? PrecoBrutoItem{get; set;}
		public decimal LimiteDesconto{get; set;}
		public decimal? PrecoLiquido{get; set;}
		public string QRCode{get; set;}
		public decimal Qtde{get; set;}
		public decimal QtdeDevolvida{get; set;}
		public decimal QtdeEntregarItem{get; set;}
		public decimal? QtdeTerceiro{get; set;}
		public decimal? QtdeVenda{get; set;}
		public decimal? QtdTicketPresente{get; set;}
		public int? SeqEntrega{get; set;}
		public string SubgrupoProduto{get; set;}
		public int Tamanho{get; set;}
		public string UidDocumento{get; set;}
		public decimal ValorItem{get; set;}
		public string LxHash{get; set;}
		public string CodCategoria{get; set;}
		public string CodSubcategoria{get; set;}
		public string Fabricante{get; set;}
		public object Fulfillmentid{get; set;}
		public string Griffe{get; set;}
		public string Linha{get; set;}
		public string CodClassifFiscal{get; set;}

		/// <summary>
		/// The lowercase names and leading underscores match the JSON keys of the client payload;
		/// renaming these properties breaks binding unless a serializer name mapping is added.
		/// </summary>
		public __Unmapped __unmapped { get; set; }
		/// <summary>
		/// Carries the client's change-tracking state for this row; entityState and
		/// originalValuesMap are what tell an insert apart from an update.
		/// </summary>
		public Entityaspect entityAspect { get; set; }
	}
	public class EntityVendaPromocao : entidades
	{
		public EntityVendaPromocao()
		{
			__unmapped = new __Unmapped();
			entityAspect = new Entityaspect();
		}

		public __Unmapped __unmapped { get; set; }
		public object BaseCalculo{get; set;}
		public object Campanha{get; set;}
		public string CodigoFilialOrigem{get; set;}
		public string DescPromocao{get; set;}
		public Entityaspect entityAspect { get; set; }
		public int IdBeneficio{get; set;}
		public string IdChavePedido{get; set;}
		public string IdChavePedidoVendaPromocao{get; set;}
		public string IdPedido{get; set;}
		public string IdPedidoAcaoPromocao{get; set;}
		public int IdPromocao{get; set;}
		public object IdSku{get; set;}
		/// <summary>
		/// A string here, while the item number on EntityProduto is an int, so joining promotions
		/// to items by this field needs a conversion.
		/// </summary>
		public string Item{get; set;}
		public int Pedido{get; set;}
		public object PrecoUnitario{get; set;}
		/// <summary>
		/// Whole units only; a fractional quantity sent by the client will not bind to this int.
		/// </summary>
		public int Qtde{get; set;}
		public decimal ValorDesconto{get; set;}
		public int VersaoMapa{get; set;}
		public int TipoMotor{get; set;}
		public string NsuTransacao { get; set; }
	}
	public class EntityPedidoPagto : entidades
	{
		public EntityPedidoPagto()
		{
			__unmapped = new __Unmapped();
			entityAspect = new Entityaspect();
		}

		public string CodigoAdministradora{get; set;}
		public string CodLoja{get; set;}
		public object ChequeCartao{get; set;}
		public DateTime? DataHoraTef{get; set;}
		public object DataParaTransferencia{get; set;}
		public object IdAdmCartao{get; set;}
		public object IdBandeiraTef{get; set;}
		public string IdChavePedido{get; set;}
		public string IdChavePedidoPgto{get; set;}
		public int IdMoedaIndicador{get; set;}
		public string IdPedido{get; set;}
		public string IdPedidoDigital{get; set;}
		public string IdPedidoPgto{get; set;}
		public string IdRedeControladora{get; set;}
		public string IdTransacao{get; set;}
		public int LxIdTipoPgto{get; set;}
		public string Moeda{get; set;}
		public string NsuTef{get; set;}
		public object NumeroAprovacaoCartao{get; set;}
		public string NumeroTitulo{get; set;}
		public string Parcela{get; set;}
		public int ParcelasCartao{get; set;}
		public int Pedido{get; set;}
		public string TipoPgto{get; set;}
		/// <summary>
		/// An int, while Valor is decimal, so any fractional change amount cannot be held here.
		/// </summary>
		public int Troco{get; set;}
		public decimal Valor{get; set;}
		/// <summary>
		/// Non-nullable; if the payload omits it, it binds as DateTime.MinValue instead of null.
		/// </summary>
		public DateTime Vencimento{get; set;}
		public decimal DescontoPgto{get; set;}
		public string Finalizacao{get; set;}
		public string IdCondicaoPagamento{get; set;}
		public string LxPayHub{get; set;}
		public string WalletCnpjQrlinx{get; set;}
		public string WalletTradingNameQrlinx{get; set;}
		public string WalletPaymentMethod{get; set;}
		public string IdEndToEnd{get; set;}

		public __Unmapped __unmapped { get; set; }
		public Entityaspect entityAspect { get; set; }
	}
	public class __Unmapped
	{
		public __Unmapped()
		{
			// Starts empty so callers can add pending entries without a null check.
			_pendingBackingStores = new System.Collections.Generic.List<string>();
		}

		public System.Collections.Generic.List<string> _pendingBackingStores { get; set; }
	}
	public class Entityaspect
	{
		/// <summary>
		/// Left empty on purpose: every field stays null until the client payload fills it.
		/// </summary>
		public Entityaspect()
		{
		}

		public string entityTypeName{get; set;}
		public string entityState{get; set;}
		/// <summary>
		/// Declared as object so any key/value shape the client sends is accepted without a fixed
		/// type.
		/// </summary>
		public object originalValuesMap{get; set;}
		public object autoGeneratedKey{get; set;}
	}

}
