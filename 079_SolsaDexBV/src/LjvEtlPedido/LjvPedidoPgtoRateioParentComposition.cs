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
	/// A payment split of an order as the service's metadata lists it with its payment: the split's own fields, then the payment's (filterable through the split's LJV_PEDIDO_PGTO relation, not by themselves).
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_PGTO_RATEIO_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_PGTO_RATEIO];EntityRelations[LJV_PEDIDO_PGTO(LJV_PEDIDO_PGTO)];EdmParentEntityName[LJV_PEDIDO_PGTO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvPedidoPgtoRateio")]
	[Serializable]
	public class LjvPedidoPgtoRateioParentComposition : Beltaro.Data.Entity
	{
		[DataMember(Name = "IdPedidoEntrega", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido Entrega", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]
		public System.String IdPedidoEntrega
		{
			get { return _IdPedidoEntrega; }
			set
			{
				if (_IdPedidoEntrega != value)
				{
					ValidateProperty("IdPedidoEntrega", value);
					RaiseDataMemberChanging("IdPedidoEntrega");
					_IdPedidoEntrega = value;
					RaiseDataMemberChanged("IdPedidoEntrega");
				}
			}
		}
		private System.String _IdPedidoEntrega;

		[DataMember(Name = "IdPedidoPgto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido Pgto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_PEDIDO_PGTO")]
		public System.String IdPedidoPgto
		{
			get { return _IdPedidoPgto; }
			set
			{
				if (_IdPedidoPgto != value)
				{
					ValidateProperty("IdPedidoPgto", value);
					RaiseDataMemberChanging("IdPedidoPgto");
					_IdPedidoPgto = value;
					RaiseDataMemberChanged("IdPedidoPgto");
				}
			}
		}
		private System.String _IdPedidoPgto;

		[DataMember(Name = "IdPedidoPgtoRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido Pgto Rateio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO_RATEIO.ID_PEDIDO_PGTO_RATEIO")]
		public System.String IdPedidoPgtoRateio
		{
			get { return _IdPedidoPgtoRateio; }
			set
			{
				if (_IdPedidoPgtoRateio != value)
				{
					ValidateProperty("IdPedidoPgtoRateio", value);
					RaiseDataMemberChanging("IdPedidoPgtoRateio");
					_IdPedidoPgtoRateio = value;
					RaiseDataMemberChanged("IdPedidoPgtoRateio");
				}
			}
		}
		private System.String _IdPedidoPgtoRateio;

		[DataMember(Name = "PorcentagemRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Porcentagem Rateio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO_RATEIO.PORCENTAGEM_RATEIO")]
		public System.Nullable<System.Decimal> PorcentagemRateio
		{
			get { return _PorcentagemRateio; }
			set
			{
				if (_PorcentagemRateio != value)
				{
					ValidateProperty("PorcentagemRateio", value);
					RaiseDataMemberChanging("PorcentagemRateio");
					_PorcentagemRateio = value;
					RaiseDataMemberChanged("PorcentagemRateio");
				}
			}
		}
		private System.Nullable<System.Decimal> _PorcentagemRateio;

		[DataMember(Name = "ValorRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor Rateio", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO_RATEIO.VALOR_RATEIO")]
		public System.Decimal ValorRateio
		{
			get { return _ValorRateio; }
			set
			{
				if (_ValorRateio != value)
				{
					ValidateProperty("ValorRateio", value);
					RaiseDataMemberChanging("ValorRateio");
					_ValorRateio = value;
					RaiseDataMemberChanged("ValorRateio");
				}
			}
		}
		private System.Decimal _ValorRateio;

		[DataMember(Name = "Agencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Agencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.AGENCIA")]
		public string Agencia
		{
			get { return _Agencia; }
			set
			{
				if (_Agencia != value)
				{
					ValidateProperty("Agencia", value);
					RaiseDataMemberChanging("Agencia");
					_Agencia = value;
					RaiseDataMemberChanged("Agencia");
				}
			}
		}
		private string _Agencia;

		[DataMember(Name = "Banco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Banco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.BANCO")]
		public string Banco
		{
			get { return _Banco; }
			set
			{
				if (_Banco != value)
				{
					ValidateProperty("Banco", value);
					RaiseDataMemberChanging("Banco");
					_Banco = value;
					RaiseDataMemberChanged("Banco");
				}
			}
		}
		private string _Banco;

		[DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cnpj Intermediador", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.CNPJ_INTERMEDIADOR")]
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

		[DataMember(Name = "CnpjLojaOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cnpj Loja Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.CNPJ_LOJA_ORIGEM")]
		public string CnpjLojaOrigem
		{
			get { return _CnpjLojaOrigem; }
			set
			{
				if (_CnpjLojaOrigem != value)
				{
					ValidateProperty("CnpjLojaOrigem", value);
					RaiseDataMemberChanging("CnpjLojaOrigem");
					_CnpjLojaOrigem = value;
					RaiseDataMemberChanged("CnpjLojaOrigem");
				}
			}
		}
		private string _CnpjLojaOrigem;

		[DataMember(Name = "CodLojaDestino", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cod Loja Destino", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.COD_LOJA_DESTINO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.COD_LOJA_DESTINO")]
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

		[DataMember(Name = "CodTerminalOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Cod Terminal Origem", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.COD_TERMINAL_ORIGEM")]
		public string CodTerminalOrigem
		{
			get { return _CodTerminalOrigem; }
			set
			{
				if (_CodTerminalOrigem != value)
				{
					ValidateProperty("CodTerminalOrigem", value);
					RaiseDataMemberChanging("CodTerminalOrigem");
					_CodTerminalOrigem = value;
					RaiseDataMemberChanged("CodTerminalOrigem");
				}
			}
		}
		private string _CodTerminalOrigem;

		[DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Conta Corrente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.CONTA_CORRENTE")]
		public string ContaCorrente
		{
			get { return _ContaCorrente; }
			set
			{
				if (_ContaCorrente != value)
				{
					ValidateProperty("ContaCorrente", value);
					RaiseDataMemberChanging("ContaCorrente");
					_ContaCorrente = value;
					RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}
		private string _ContaCorrente;

		[DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Data Hora Tef", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.DATA_HORA_TEF")]
		public System.Nullable<DateTime> DataHoraTef
		{
			get { return _DataHoraTef; }
			set
			{
				if (_DataHoraTef != value)
				{
					ValidateProperty("DataHoraTef", value);
					RaiseDataMemberChanging("DataHoraTef");
					_DataHoraTef = value;
					RaiseDataMemberChanged("DataHoraTef");
				}
			}
		}
		private System.Nullable<DateTime> _DataHoraTef;

		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Adm Cartao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.ID_ADM_CARTAO")]
		public System.Nullable<short> IdAdmCartao
		{
			get { return _IdAdmCartao; }
			set
			{
				if (_IdAdmCartao != value)
				{
					ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					_IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}
		private System.Nullable<short> _IdAdmCartao;

		[DataMember(Name = "IdBandeiraTef", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Bandeira Tef", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.ID_BANDEIRA_TEF")]
		public string IdBandeiraTef
		{
			get { return _IdBandeiraTef; }
			set
			{
				if (_IdBandeiraTef != value)
				{
					ValidateProperty("IdBandeiraTef", value);
					RaiseDataMemberChanging("IdBandeiraTef");
					_IdBandeiraTef = value;
					RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}
		private string _IdBandeiraTef;

		[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Moeda Indicador", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.ID_MOEDA_INDICADOR")]
		public System.Nullable<short> IdMoedaIndicador
		{
			get { return _IdMoedaIndicador; }
			set
			{
				if (_IdMoedaIndicador != value)
				{
					ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					_IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}
		private System.Nullable<short> _IdMoedaIndicador;

		[DataMember(Name = "IdPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Pedido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.LJV_PEDIDO.ID_PEDIDO")]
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

		[DataMember(Name = "IdRedeControladora", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Id Rede Controladora", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.ID_REDE_CONTROLADORA")]
		public string IdRedeControladora
		{
			get { return _IdRedeControladora; }
			set
			{
				if (_IdRedeControladora != value)
				{
					ValidateProperty("IdRedeControladora", value);
					RaiseDataMemberChanging("IdRedeControladora");
					_IdRedeControladora = value;
					RaiseDataMemberChanged("IdRedeControladora");
				}
			}
		}
		private string _IdRedeControladora;

		[DataMember(Name = "LxBandeiraOperadoraCartaoOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Bandeira Operadora Cartao Origem", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM")]
		public System.Nullable<byte> LxBandeiraOperadoraCartaoOrigem
		{
			get { return _LxBandeiraOperadoraCartaoOrigem; }
			set
			{
				if (_LxBandeiraOperadoraCartaoOrigem != value)
				{
					ValidateProperty("LxBandeiraOperadoraCartaoOrigem", value);
					RaiseDataMemberChanging("LxBandeiraOperadoraCartaoOrigem");
					_LxBandeiraOperadoraCartaoOrigem = value;
					RaiseDataMemberChanged("LxBandeiraOperadoraCartaoOrigem");
				}
			}
		}
		private System.Nullable<byte> _LxBandeiraOperadoraCartaoOrigem;

		[DataMember(Name = "LxFormaPagamentoOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Forma Pagamento Origem", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM")]
		public System.Nullable<byte> LxFormaPagamentoOrigem
		{
			get { return _LxFormaPagamentoOrigem; }
			set
			{
				if (_LxFormaPagamentoOrigem != value)
				{
					ValidateProperty("LxFormaPagamentoOrigem", value);
					RaiseDataMemberChanging("LxFormaPagamentoOrigem");
					_LxFormaPagamentoOrigem = value;
					RaiseDataMemberChanged("LxFormaPagamentoOrigem");
				}
			}
		}
		private System.Nullable<byte> _LxFormaPagamentoOrigem;

		[DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto
		{
			get { return _LxIdTipoPgto; }
			set
			{
				if (_LxIdTipoPgto != value)
				{
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		private byte _LxIdTipoPgto;

		[DataMember(Name = "NsuTef", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Nsu Tef", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.NSU_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.NSU_TEF")]
		public string NsuTef
		{
			get { return _NsuTef; }
			set
			{
				if (_NsuTef != value)
				{
					ValidateProperty("NsuTef", value);
					RaiseDataMemberChanging("NsuTef");
					_NsuTef = value;
					RaiseDataMemberChanged("NsuTef");
				}
			}
		}
		private string _NsuTef;

		[DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Numero Titulo", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.NUMERO_TITULO")]
		public string NumeroTitulo
		{
			get { return _NumeroTitulo; }
			set
			{
				if (_NumeroTitulo != value)
				{
					ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					_NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}
		private string _NumeroTitulo;

		[DataMember(Name = "Parcela", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Parcela", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.PARCELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.PARCELA")]
		public int Parcela
		{
			get { return _Parcela; }
			set
			{
				if (_Parcela != value)
				{
					ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					RaiseDataMemberChanged("Parcela");
				}
			}
		}
		private int _Parcela;

		[DataMember(Name = "ParcelasCartao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Parcelas Cartao", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.PARCELAS_CARTAO")]
		public short ParcelasCartao
		{
			get { return _ParcelasCartao; }
			set
			{
				if (_ParcelasCartao != value)
				{
					ValidateProperty("ParcelasCartao", value);
					RaiseDataMemberChanging("ParcelasCartao");
					_ParcelasCartao = value;
					RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		private short _ParcelasCartao;

		[DataMember(Name = "UfLojaOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Uf Loja Origem", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.UF_LOJA_ORIGEM")]
		public string UfLojaOrigem
		{
			get { return _UfLojaOrigem; }
			set
			{
				if (_UfLojaOrigem != value)
				{
					ValidateProperty("UfLojaOrigem", value);
					RaiseDataMemberChanging("UfLojaOrigem");
					_UfLojaOrigem = value;
					RaiseDataMemberChanged("UfLojaOrigem");
				}
			}
		}
		private string _UfLojaOrigem;

		[DataMember(Name = "Valor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Valor", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.VALOR")]
		public System.Nullable<decimal> Valor
		{
			get { return _Valor; }
			set
			{
				if (_Valor != value)
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		private System.Nullable<decimal> _Valor;

		[DataMember(Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true), Display(Name = "Vencimento", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_PGTO_RATEIO.LJV_PEDIDO_PGTO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_PEDIDO_PGTO.VENCIMENTO")]
		public DateTime Vencimento
		{
			get { return _Vencimento; }
			set
			{
				if (_Vencimento != value)
				{
					ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					_Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}
		private DateTime _Vencimento;
	}
}
