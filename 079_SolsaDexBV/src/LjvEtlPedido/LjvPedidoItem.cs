namespace SolsaDex.BV.LjvEtlPedido
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// An item of an order (LJV_PEDIDO_ITEM): the SKU, quantities to sell and to deliver, gross price, discount and
	/// value, and where it is delivered from, as the order service reads it under its order and saves it with it.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvPedidoItem")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_ITEM];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM", EdmName = "SolsaDex.BM.SolsaDex")]
	public class LjvPedidoItem : Beltaro.Data.Entity
	{
		private LjvPedido _LjvPedido;

		/// <summary>The item alone: it has no detail rows.</summary>
		public virtual List<object> GetFlatEntities()
		{
			return new List<object> { this };
		}

		/// <summary>Nothing to clear: the item has no detail rows.</summary>
		public virtual void ResetDetails()
		{
		}

		[DataMember(Name = "CodBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cod Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.COD_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.COD_BARRA")]
		public string CodBarra
		{
			get { return _CodBarra; }
			set
			{
				if (_CodBarra != value)
				{
					ValidateProperty("CodBarra", value);
					RaiseDataMemberChanging("CodBarra");
					_CodBarra = value;
					RaiseDataMemberChanged("CodBarra");
				}
			}
		}
		private string _CodBarra;

		[DataMember(Name = "CodLojaDestino", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cod Loja Destino", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.COD_LOJA_DESTINO")]
		public string CodLojaDestino
		{
			get { return _CodLojaDestino; }
			set
			{
				if (_CodLojaDestino != value)
				{
					ValidateProperty("CodLojaDestino", value);
					RaiseDataMemberChanging("CodLojaDestino");
					_CodLojaDestino = value;
					RaiseDataMemberChanged("CodLojaDestino");
				}
			}
		}
		private string _CodLojaDestino;

		[DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Desconto Item", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.DESCONTO_ITEM")]
		public decimal? DescontoItem
		{
			get { return _DescontoItem; }
			set
			{
				if (_DescontoItem != value)
				{
					ValidateProperty("DescontoItem", value);
					RaiseDataMemberChanging("DescontoItem");
					_DescontoItem = value;
					RaiseDataMemberChanged("DescontoItem");
				}
			}
		}
		private decimal? _DescontoItem;

		[DataMember(Name = "DocumentoOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Documento Origem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM")]
		public string DocumentoOrigem
		{
			get { return _DocumentoOrigem; }
			set
			{
				if (_DocumentoOrigem != value)
				{
					ValidateProperty("DocumentoOrigem", value);
					RaiseDataMemberChanging("DocumentoOrigem");
					_DocumentoOrigem = value;
					RaiseDataMemberChanged("DocumentoOrigem");
				}
			}
		}
		private string _DocumentoOrigem;

		[DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Motivo Cancelamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO")]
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
		private short? _IdMotivoCancelamento;

		[DataMember(Name = "IdMotivoDesconto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Motivo Desconto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO")]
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
		private short? _IdMotivoDesconto;

		[DataMember(Name = "IdPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO")]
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
		private string _IdPedido;

		[DataMember(Name = "IdPedidoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Key]
		[Editable(true), Display(Name = "Id Pedido Item", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM")]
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
		private string _IdPedidoItem;

		[DataMember(Name = "IdSeqEntrega", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Seq Entrega", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA")]
		public int? IdSeqEntrega
		{
			get { return _IdSeqEntrega; }
			set
			{
				if (_IdSeqEntrega != value)
				{
					ValidateProperty("IdSeqEntrega", value);
					RaiseDataMemberChanging("IdSeqEntrega");
					_IdSeqEntrega = value;
					RaiseDataMemberChanged("IdSeqEntrega");
				}
			}
		}
		private int? _IdSeqEntrega;

		[DataMember(Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Sku", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.ID_SKU")]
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
		private int _IdSku;

		[DataMember(Name = "IndicaEmbrulhaPresente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Indica Embrulha Presente", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE")]
		public bool IndicaEmbrulhaPresente
		{
			get { return _IndicaEmbrulhaPresente; }
			set
			{
				if (_IndicaEmbrulhaPresente != value)
				{
					ValidateProperty("IndicaEmbrulhaPresente", value);
					RaiseDataMemberChanging("IndicaEmbrulhaPresente");
					_IndicaEmbrulhaPresente = value;
					RaiseDataMemberChanged("IndicaEmbrulhaPresente");
				}
			}
		}
		private bool _IndicaEmbrulhaPresente;

		[DataMember(Name = "ItemCancelado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Item Cancelado", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.ITEM_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.ITEM_CANCELADO")]
		public bool ItemCancelado
		{
			get { return _ItemCancelado; }
			set
			{
				if (_ItemCancelado != value)
				{
					ValidateProperty("ItemCancelado", value);
					RaiseDataMemberChanging("ItemCancelado");
					_ItemCancelado = value;
					RaiseDataMemberChanged("ItemCancelado");
				}
			}
		}
		private bool _ItemCancelado;

		[DataMember(Name = "LxTipoAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Tipo Atendimento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO")]
		public short LxTipoAtendimento
		{
			get { return _LxTipoAtendimento; }
			set
			{
				if (_LxTipoAtendimento != value)
				{
					ValidateProperty("LxTipoAtendimento", value);
					RaiseDataMemberChanging("LxTipoAtendimento");
					_LxTipoAtendimento = value;
					RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}
		private short _LxTipoAtendimento;

		[DataMember(Name = "LxTipoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Tipo Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ITEM")]
		public byte? LxTipoItem
		{
			get { return _LxTipoItem; }
			set
			{
				if (_LxTipoItem != value)
				{
					ValidateProperty("LxTipoItem", value);
					RaiseDataMemberChanging("LxTipoItem");
					_LxTipoItem = value;
					RaiseDataMemberChanged("LxTipoItem");
				}
			}
		}
		private byte? _LxTipoItem;

		[DataMember(Name = "NumeroSerie", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Numero Serie", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.NUMERO_SERIE")]
		public string NumeroSerie
		{
			get { return _NumeroSerie; }
			set
			{
				if (_NumeroSerie != value)
				{
					ValidateProperty("NumeroSerie", value);
					RaiseDataMemberChanging("NumeroSerie");
					_NumeroSerie = value;
					RaiseDataMemberChanged("NumeroSerie");
				}
			}
		}
		private string _NumeroSerie;

		[DataMember(Name = "PrecoBrutoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Preco Bruto Item", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM")]
		public decimal? PrecoBrutoItem
		{
			get { return _PrecoBrutoItem; }
			set
			{
				if (_PrecoBrutoItem != value)
				{
					ValidateProperty("PrecoBrutoItem", value);
					RaiseDataMemberChanging("PrecoBrutoItem");
					_PrecoBrutoItem = value;
					RaiseDataMemberChanged("PrecoBrutoItem");
				}
			}
		}
		private decimal? _PrecoBrutoItem;

		[DataMember(Name = "QtdeEntregarItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Qtde Entregar Item", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM")]
		public decimal QtdeEntregarItem
		{
			get { return _QtdeEntregarItem; }
			set
			{
				if (_QtdeEntregarItem != value)
				{
					ValidateProperty("QtdeEntregarItem", value);
					RaiseDataMemberChanging("QtdeEntregarItem");
					_QtdeEntregarItem = value;
					RaiseDataMemberChanged("QtdeEntregarItem");
				}
			}
		}
		private decimal _QtdeEntregarItem;

		[DataMember(Name = "QtdeLiquidaItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Qtde Liquida Item", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM")]
		public decimal QtdeLiquidaItem
		{
			get { return _QtdeLiquidaItem; }
			set
			{
				if (_QtdeLiquidaItem != value)
				{
					ValidateProperty("QtdeLiquidaItem", value);
					RaiseDataMemberChanging("QtdeLiquidaItem");
					_QtdeLiquidaItem = value;
					RaiseDataMemberChanged("QtdeLiquidaItem");
				}
			}
		}
		private decimal _QtdeLiquidaItem;

		[DataMember(Name = "SeqItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Seq Item", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.SEQ_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.SEQ_ITEM")]
		public short SeqItem
		{
			get { return _SeqItem; }
			set
			{
				if (_SeqItem != value)
				{
					ValidateProperty("SeqItem", value);
					RaiseDataMemberChanging("SeqItem");
					_SeqItem = value;
					RaiseDataMemberChanged("SeqItem");
				}
			}
		}
		private short _SeqItem;

		[DataMember(Name = "TaxaManuseio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Taxa Manuseio", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.TAXA_MANUSEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.TAXA_MANUSEIO")]
		public decimal? TaxaManuseio
		{
			get { return _TaxaManuseio; }
			set
			{
				if (_TaxaManuseio != value)
				{
					ValidateProperty("TaxaManuseio", value);
					RaiseDataMemberChanging("TaxaManuseio");
					_TaxaManuseio = value;
					RaiseDataMemberChanged("TaxaManuseio");
				}
			}
		}
		private decimal? _TaxaManuseio;

		[DataMember(Name = "UrlImagem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Url Imagem", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.URL_IMAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.URL_IMAGEM")]
		public string UrlImagem
		{
			get { return _UrlImagem; }
			set
			{
				if (_UrlImagem != value)
				{
					ValidateProperty("UrlImagem", value);
					RaiseDataMemberChanging("UrlImagem");
					_UrlImagem = value;
					RaiseDataMemberChanged("UrlImagem");
				}
			}
		}
		private string _UrlImagem;

		[DataMember(Name = "UrlSite", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Url Site", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.URL_SITE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.URL_SITE")]
		public string UrlSite
		{
			get { return _UrlSite; }
			set
			{
				if (_UrlSite != value)
				{
					ValidateProperty("UrlSite", value);
					RaiseDataMemberChanging("UrlSite");
					_UrlSite = value;
					RaiseDataMemberChanged("UrlSite");
				}
			}
		}
		private string _UrlSite;

		[DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Frete", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.VALOR_FRETE")]
		public decimal? ValorFrete
		{
			get { return _ValorFrete; }
			set
			{
				if (_ValorFrete != value)
				{
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
		private decimal? _ValorFrete;

		[DataMember(Name = "ValorItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Item", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.VALOR_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ITEM.VALOR_ITEM")]
		public decimal? ValorItem
		{
			get { return _ValorItem; }
			set
			{
				if (_ValorItem != value)
				{
					ValidateProperty("ValorItem", value);
					RaiseDataMemberChanging("ValorItem");
					_ValorItem = value;
					RaiseDataMemberChanged("ValorItem");
				}
			}
		}
		private decimal? _ValorItem;

		/// <summary>The order the item belongs to.</summary>
		[DataMember(Name = "LjvPedido", EmitDefaultValue = true)]
		[XmlIgnore()]
		[Include]
		[Display(AutoGenerateField = false)]
		[Association("FK_LjvPedido_LjvPedidoItem", "IdPedido", "IdPedido", IsForeignKey = true)]
		public LjvPedido LjvPedido
		{
			get { return _LjvPedido; }
			set
			{
				if (_LjvPedido != value)
				{
					_LjvPedido = value;
					RaisePropertyChanged("LjvPedido");
				}
			}
		}

		/// <summary>The column map of LJV_PEDIDO_ITEM that ApplyChanges saves the item by, its order as foreign key.</summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_ITEM").FirstOrDefault();
			if (map == null)
			{
				map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::SolsaDex.BM.LJV_PEDIDO_ITEM), QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM" };
				maps.Add(map);
			}
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.COD_BARRA", Source = "CodBarra", Target = "COD_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.DESCONTO_ITEM", Source = "DescontoItem", Target = "DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM", Source = "DocumentoOrigem", Target = "DOCUMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM", Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA", Source = "IdSeqEntrega", Target = "ID_SEQ_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE", Source = "IndicaEmbrulhaPresente", Target = "INDICA_EMBRULHA_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.ITEM_CANCELADO", Source = "ItemCancelado", Target = "ITEM_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", Source = "LxTipoAtendimento", Target = "LX_TIPO_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ITEM", Source = "LxTipoItem", Target = "LX_TIPO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM", Source = "PrecoBrutoItem", Target = "PRECO_BRUTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", Source = "QtdeEntregarItem", Target = "QTDE_ENTREGAR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM", Source = "QtdeLiquidaItem", Target = "QTDE_LIQUIDA_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.SEQ_ITEM", Source = "SeqItem", Target = "SEQ_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.TAXA_MANUSEIO", Source = "TaxaManuseio", Target = "TAXA_MANUSEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.URL_IMAGEM", Source = "UrlImagem", Target = "URL_IMAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.URL_SITE", Source = "UrlSite", Target = "URL_SITE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_PEDIDO_ITEM.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM", RelationPropertyName = "LJV_PEDIDO_ITEM" });
			return maps;
		}
	}
}
