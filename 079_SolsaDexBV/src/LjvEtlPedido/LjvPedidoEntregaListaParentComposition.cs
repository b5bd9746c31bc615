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
	/// An order's delivery list entry as the service's metadata lists it with its order: the entry's own fields, then the order's (filterable through the entry's LJV_PEDIDO relation, not by themselves).
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ENTREGA_LISTA_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_ENTREGA_LISTA];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvPedidoEntregaLista")]
	[Serializable]
	public class LjvPedidoEntregaListaParentComposition : Beltaro.Data.Entity
	{
		[DataMember(Name = "CodPedidoExterno", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cod Pedido Externo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO")]
		public string CodPedidoExterno
		{
			get { return _CodPedidoExterno; }
			set
			{
				if (_CodPedidoExterno != value)
				{
					ValidateProperty("CodPedidoExterno", value);
					RaiseDataMemberChanging("CodPedidoExterno");
					_CodPedidoExterno = value;
					RaiseDataMemberChanged("CodPedidoExterno");
				}
			}
		}
		private string _CodPedidoExterno;

		[DataMember(Name = "IdPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_PEDIDO")]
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

		[DataMember(Name = "IdPedidoEntregaLista", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido Entrega Lista", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA")]
		public string IdPedidoEntregaLista
		{
			get { return _IdPedidoEntregaLista; }
			set
			{
				if (_IdPedidoEntregaLista != value)
				{
					ValidateProperty("IdPedidoEntregaLista", value);
					RaiseDataMemberChanging("IdPedidoEntregaLista");
					_IdPedidoEntregaLista = value;
					RaiseDataMemberChanged("IdPedidoEntregaLista");
				}
			}
		}
		private string _IdPedidoEntregaLista;

		[DataMember(Name = "IdSeqEntrega", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Seq Entrega", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA")]
		public Nullable<int> IdSeqEntrega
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
		private Nullable<int> _IdSeqEntrega;

		[DataMember(Name = "OpcaoEntrega", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Opcao Entrega", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA")]
		public string OpcaoEntrega
		{
			get { return _OpcaoEntrega; }
			set
			{
				if (_OpcaoEntrega != value)
				{
					ValidateProperty("OpcaoEntrega", value);
					RaiseDataMemberChanging("OpcaoEntrega");
					_OpcaoEntrega = value;
					RaiseDataMemberChanged("OpcaoEntrega");
				}
			}
		}
		private string _OpcaoEntrega;

		[DataMember(Name = "StatusPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Status Pedido", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO")]
		public byte StatusPedido
		{
			get { return _StatusPedido; }
			set
			{
				if (_StatusPedido != value)
				{
					ValidateProperty("StatusPedido", value);
					RaiseDataMemberChanging("StatusPedido");
					_StatusPedido = value;
					RaiseDataMemberChanged("StatusPedido");
				}
			}
		}
		private byte _StatusPedido;

		[DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Frete", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE")]
		public Nullable<decimal> ValorFrete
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
		private Nullable<decimal> _ValorFrete;

		[DataMember(Name = "ValorTotalLiquido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Total Liquido", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO")]
		public Nullable<decimal> ValorTotalLiquido
		{
			get { return _ValorTotalLiquido; }
			set
			{
				if (_ValorTotalLiquido != value)
				{
					ValidateProperty("ValorTotalLiquido", value);
					RaiseDataMemberChanging("ValorTotalLiquido");
					_ValorTotalLiquido = value;
					RaiseDataMemberChanged("ValorTotalLiquido");
				}
			}
		}
		private Nullable<decimal> _ValorTotalLiquido;

		[DataMember(Name = "ChannelId", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Channel Id", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.CHANNEL_ID];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.CHANNEL_ID")]
		public string ChannelId
		{
			get { return _ChannelId; }
			set
			{
				if (_ChannelId != value)
				{
					ValidateProperty("ChannelId", value);
					RaiseDataMemberChanging("ChannelId");
					_ChannelId = value;
					RaiseDataMemberChanged("ChannelId");
				}
			}
		}
		private string _ChannelId;

		[DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cnpj Intermediador", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.CNPJ_INTERMEDIADOR")]
		public string CnpjIntermediador
		{
			get { return _CnpjIntermediador; }
			set
			{
				if (_CnpjIntermediador != value)
				{
					ValidateProperty("CnpjIntermediador", value);
					RaiseDataMemberChanging("CnpjIntermediador");
					_CnpjIntermediador = value;
					RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}
		private string _CnpjIntermediador;

		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cod Loja", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.COD_LOJA")]
		public string CodLoja
		{
			get { return _CodLoja; }
			set
			{
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		private string _CodLoja;

		[DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cpf Cnpj", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.CPF_CNPJ")]
		public string CpfCnpj
		{
			get { return _CpfCnpj; }
			set
			{
				if (_CpfCnpj != value)
				{
					ValidateProperty("CpfCnpj", value);
					RaiseDataMemberChanging("CpfCnpj");
					_CpfCnpj = value;
					RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}
		private string _CpfCnpj;

		[DataMember(Name = "DataPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Data Pedido", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.DATA_PEDIDO")]
		public System.DateTime DataPedido
		{
			get { return _DataPedido; }
			set
			{
				if (_DataPedido != value)
				{
					ValidateProperty("DataPedido", value);
					RaiseDataMemberChanging("DataPedido");
					_DataPedido = value;
					RaiseDataMemberChanged("DataPedido");
				}
			}
		}
		private System.DateTime _DataPedido;

		[DataMember(Name = "DocCliente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Doc Cliente", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.DOC_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.DOC_CLIENTE")]
		public string DocCliente
		{
			get { return _DocCliente; }
			set
			{
				if (_DocCliente != value)
				{
					ValidateProperty("DocCliente", value);
					RaiseDataMemberChanging("DocCliente");
					_DocCliente = value;
					RaiseDataMemberChanged("DocCliente");
				}
			}
		}
		private string _DocCliente;

		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Crm Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.ID_CRM_PFJ")]
		public Nullable<int> IdCrmPfj
		{
			get { return _IdCrmPfj; }
			set
			{
				if (_IdCrmPfj != value)
				{
					ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					_IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
		private Nullable<int> _IdCrmPfj;

		[DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Filial Pfj", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.ID_FILIAL_PFJ")]
		public Nullable<int> IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		private Nullable<int> _IdFilialPfj;

		[DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Gpecon", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.ID_GPECON")]
		public int IdGpecon
		{
			get { return _IdGpecon; }
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		private int _IdGpecon;

		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Loja", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.ID_LOJA")]
		public int IdLoja
		{
			get { return _IdLoja; }
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		private int _IdLoja;

		[DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Motivo Cancelamento", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO")]
		public Nullable<short> IdMotivoCancelamento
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
		private Nullable<short> _IdMotivoCancelamento;

		[DataMember(Name = "IdMotivoDesconto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Motivo Desconto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.ID_MOTIVO_DESCONTO")]
		public Nullable<short> IdMotivoDesconto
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
		private Nullable<short> _IdMotivoDesconto;

		[DataMember(Name = "LxPedidoOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Pedido Origem", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.LX_PEDIDO_ORIGEM")]
		public Nullable<byte> LxPedidoOrigem
		{
			get { return _LxPedidoOrigem; }
			set
			{
				if (_LxPedidoOrigem != value)
				{
					ValidateProperty("LxPedidoOrigem", value);
					RaiseDataMemberChanging("LxPedidoOrigem");
					_LxPedidoOrigem = value;
					RaiseDataMemberChanged("LxPedidoOrigem");
				}
			}
		}
		private Nullable<byte> _LxPedidoOrigem;

		[DataMember(Name = "LxStatusPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Status Pedido", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.LX_STATUS_PEDIDO")]
		public byte LxStatusPedido
		{
			get { return _LxStatusPedido; }
			set
			{
				if (_LxStatusPedido != value)
				{
					ValidateProperty("LxStatusPedido", value);
					RaiseDataMemberChanging("LxStatusPedido");
					_LxStatusPedido = value;
					RaiseDataMemberChanged("LxStatusPedido");
				}
			}
		}
		private byte _LxStatusPedido;

		[DataMember(Name = "LxTipoEntrega", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Tipo Entrega", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.LX_TIPO_ENTREGA")]
		public Nullable<int> LxTipoEntrega
		{
			get { return _LxTipoEntrega; }
			set
			{
				if (_LxTipoEntrega != value)
				{
					ValidateProperty("LxTipoEntrega", value);
					RaiseDataMemberChanging("LxTipoEntrega");
					_LxTipoEntrega = value;
					RaiseDataMemberChanged("LxTipoEntrega");
				}
			}
		}
		private Nullable<int> _LxTipoEntrega;

		[DataMember(Name = "LxTipoPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Tipo Pedido", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.LX_TIPO_PEDIDO")]
		public byte LxTipoPedido
		{
			get { return _LxTipoPedido; }
			set
			{
				if (_LxTipoPedido != value)
				{
					ValidateProperty("LxTipoPedido", value);
					RaiseDataMemberChanging("LxTipoPedido");
					_LxTipoPedido = value;
					RaiseDataMemberChanged("LxTipoPedido");
				}
			}
		}
		private byte _LxTipoPedido;

		[DataMember(Name = "NomeClienteVarejo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Nome Cliente Varejo", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.NOME_CLIENTE_VAREJO")]
		public string NomeClienteVarejo
		{
			get { return _NomeClienteVarejo; }
			set
			{
				if (_NomeClienteVarejo != value)
				{
					ValidateProperty("NomeClienteVarejo", value);
					RaiseDataMemberChanging("NomeClienteVarejo");
					_NomeClienteVarejo = value;
					RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}
		private string _NomeClienteVarejo;

		[DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Numero Pedido", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.NUMERO_PEDIDO")]
		public string NumeroPedido
		{
			get { return _NumeroPedido; }
			set
			{
				if (_NumeroPedido != value)
				{
					ValidateProperty("NumeroPedido", value);
					RaiseDataMemberChanging("NumeroPedido");
					_NumeroPedido = value;
					RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}
		private string _NumeroPedido;

		[DataMember(Name = "QtdeEntregarTotal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Qtde Entregar Total", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.QTDE_ENTREGAR_TOTAL")]
		public decimal QtdeEntregarTotal
		{
			get { return _QtdeEntregarTotal; }
			set
			{
				if (_QtdeEntregarTotal != value)
				{
					ValidateProperty("QtdeEntregarTotal", value);
					RaiseDataMemberChanging("QtdeEntregarTotal");
					_QtdeEntregarTotal = value;
					RaiseDataMemberChanged("QtdeEntregarTotal");
				}
			}
		}
		private decimal _QtdeEntregarTotal;

		[DataMember(Name = "QtdeLiquidaTotal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Qtde Liquida Total", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.QTDE_LIQUIDA_TOTAL")]
		public decimal QtdeLiquidaTotal
		{
			get { return _QtdeLiquidaTotal; }
			set
			{
				if (_QtdeLiquidaTotal != value)
				{
					ValidateProperty("QtdeLiquidaTotal", value);
					RaiseDataMemberChanging("QtdeLiquidaTotal");
					_QtdeLiquidaTotal = value;
					RaiseDataMemberChanged("QtdeLiquidaTotal");
				}
			}
		}
		private decimal _QtdeLiquidaTotal;

		[DataMember(Name = "ValorDesconto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Desconto", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.VALOR_DESCONTO")]
		public Nullable<decimal> ValorDesconto
		{
			get { return _ValorDesconto; }
			set
			{
				if (_ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);
					RaiseDataMemberChanging("ValorDesconto");
					_ValorDesconto = value;
					RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}
		private Nullable<decimal> _ValorDesconto;

		[DataMember(Name = "ValorTotalBruto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Total Bruto", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO.VALOR_TOTAL_BRUTO")]
		public Nullable<decimal> ValorTotalBruto
		{
			get { return _ValorTotalBruto; }
			set
			{
				if (_ValorTotalBruto != value)
				{
					ValidateProperty("ValorTotalBruto", value);
					RaiseDataMemberChanging("ValorTotalBruto");
					_ValorTotalBruto = value;
					RaiseDataMemberChanged("ValorTotalBruto");
				}
			}
		}
		private Nullable<decimal> _ValorTotalBruto;
	}
}
