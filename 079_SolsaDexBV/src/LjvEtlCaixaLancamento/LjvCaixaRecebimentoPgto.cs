namespace SolsaDex.BV.LjvEtlCaixaLancamento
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
using SolsaDex.BM;

/// <summary>
/// A payment of a cash receipt (LJV_CAIXA_RECEBIMENTO_PGTO): payment type, value, due date, cheque or card data,
/// TEF authorization and change, as the cash service reads it under its receipt and saves it with it.
/// </summary>
[Serializable]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];TemporaryKeyName[IdCaixaRecebimentoPgto];ReadOnly[false];Entities[LJV_CAIXA_RECEBIMENTO_PGTO:IdCaixaRecebimentoPgto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_RECEBIMENTO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_RECEBIMENTO_PGTO];EntityRelations[LJV_CAIXA_RECEBIMENTO(LJV_CAIXA_RECEBIMENTO)];EdmParentEntityName[LJV_CAIXA_RECEBIMENTO];IsIQueryable[true]")]
[BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
[DataContract(IsReference = false, Name = "LjvCaixaRecebimentoPgto")]
public class LjvCaixaRecebimentoPgto : Beltaro.Data.Entity
{
	private LjvCaixaRecebimento _LjvCaixaRecebimento;

	/// <summary>The payment alone: it has no detail rows.</summary>
	public virtual List<object> GetFlatEntities()
	{
		return new List<object> { this };
	}

	/// <summary>Nothing to clear: the payment has no detail rows.</summary>
	public virtual void ResetDetails()
	{
	}

	[DataMember(Name = "Agencia", EmitDefaultValue = true)]
	[XmlAttribute]
	[BeltaroStringLength(4)]
	[Editable(true), Display(Name = "Agencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.AGENCIA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.AGENCIA")]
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
	[BeltaroStringLength(5)]
	[Editable(true), Display(Name = "Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.BANCO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.BANCO")]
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

	[DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
	[XmlAttribute]
	[BeltaroStringLength(35)]
	[Editable(true), Display(Name = "Cheque Cartao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_CARTAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_CARTAO")]
	public string ChequeCartao
	{
		get { return _ChequeCartao; }
		set
		{
			if (_ChequeCartao != value)
			{
				ValidateProperty("ChequeCartao", value);
				RaiseDataMemberChanging("ChequeCartao");
				_ChequeCartao = value;
				RaiseDataMemberChanged("ChequeCartao");
			}
		}
	}
	private string _ChequeCartao;

	[DataMember(Name = "ChequeDigito", EmitDefaultValue = true)]
	[XmlAttribute]
	[BeltaroStringLength(1)]
	[Editable(true), Display(Name = "Cheque Digito", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_DIGITO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_DIGITO")]
	public string ChequeDigito
	{
		get { return _ChequeDigito; }
		set
		{
			if (_ChequeDigito != value)
			{
				ValidateProperty("ChequeDigito", value);
				RaiseDataMemberChanging("ChequeDigito");
				_ChequeDigito = value;
				RaiseDataMemberChanged("ChequeDigito");
			}
		}
	}
	private string _ChequeDigito;

	[DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
	[XmlAttribute]
	[BeltaroStringLength(15)]
	[Editable(true), Display(Name = "Conta Corrente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.CONTA_CORRENTE")]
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

	[DataMember(Name = "Cotacao", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Cotacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.COTACAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.COTACAO")]
	public decimal? Cotacao
	{
		get { return _Cotacao; }
		set
		{
			if (_Cotacao != value)
			{
				ValidateProperty("Cotacao", value);
				RaiseDataMemberChanging("Cotacao");
				_Cotacao = value;
				RaiseDataMemberChanged("Cotacao");
			}
		}
	}
	private decimal? _Cotacao;

	[DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Data Hora Tef", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.DATA_HORA_TEF")]
	public DateTime? DataHoraTef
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
	private DateTime? _DataHoraTef;

	[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Adm Cartao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_ADM_CARTAO")]
	public short? IdAdmCartao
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
	private short? _IdAdmCartao;

	[DataMember(Name = "IdBandeiraTef", EmitDefaultValue = true)]
	[XmlAttribute]
	[BeltaroStringLength(8)]
	[Editable(true), Display(Name = "Id Bandeira Tef", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_BANDEIRA_TEF")]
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

	[DataMember(Name = "IdCaixaRecebimento", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Caixa Recebimento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO")]
	public Guid IdCaixaRecebimento
	{
		get { return _IdCaixaRecebimento; }
		set
		{
			if (_IdCaixaRecebimento != value)
			{
				ValidateProperty("IdCaixaRecebimento", value);
				RaiseDataMemberChanging("IdCaixaRecebimento");
				_IdCaixaRecebimento = value;
				RaiseDataMemberChanged("IdCaixaRecebimento");
			}
		}
	}
	private Guid _IdCaixaRecebimento;

	[DataMember(Name = "IdCaixaRecebimentoPgto", EmitDefaultValue = true)]
	[XmlAttribute]
	[Key]
	[Editable(true), Display(Name = "Id Caixa Recebimento Pgto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO")]
	public Guid IdCaixaRecebimentoPgto
	{
		get { return _IdCaixaRecebimentoPgto; }
		set
		{
			if (_IdCaixaRecebimentoPgto != value)
			{
				ValidateProperty("IdCaixaRecebimentoPgto", value);
				RaiseDataMemberChanging("IdCaixaRecebimentoPgto");
				_IdCaixaRecebimentoPgto = value;
				RaiseDataMemberChanged("IdCaixaRecebimentoPgto");
			}
		}
	}
	private Guid _IdCaixaRecebimentoPgto;

	[DataMember(Name = "IdEcfOperacao", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Ecf Operacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.ID_ECF_OPERACAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_ECF_OPERACAO")]
	public Guid? IdEcfOperacao
	{
		get { return _IdEcfOperacao; }
		set
		{
			if (_IdEcfOperacao != value)
			{
				ValidateProperty("IdEcfOperacao", value);
				RaiseDataMemberChanging("IdEcfOperacao");
				_IdEcfOperacao = value;
				RaiseDataMemberChanged("IdEcfOperacao");
			}
		}
	}
	private Guid? _IdEcfOperacao;

	[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Moeda Indicador", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_MOEDA_INDICADOR")]
	public short? IdMoedaIndicador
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
	private short? _IdMoedaIndicador;

	[DataMember(Name = "IdRedeControladora", EmitDefaultValue = true)]
	[XmlAttribute]
	[BeltaroStringLength(8)]
	[Editable(true), Display(Name = "Id Rede Controladora", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_REDE_CONTROLADORA")]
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

	[DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.LX_ID_TIPO_PGTO")]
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
	[BeltaroStringLength(15)]
	[Editable(true), Display(Name = "Nsu Tef", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.NSU_TEF];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.NSU_TEF")]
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
	[BeltaroStringLength(15)]
	[Editable(true), Display(Name = "Numero Titulo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.NUMERO_TITULO")]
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

	[DataMember(Name = "ParcelasCartao", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Parcelas Cartao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.PARCELAS_CARTAO")]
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

	[DataMember(Name = "Troco", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Troco", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.TROCO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.TROCO")]
	public decimal? Troco
	{
		get { return _Troco; }
		set
		{
			if (_Troco != value)
			{
				ValidateProperty("Troco", value);
				RaiseDataMemberChanging("Troco");
				_Troco = value;
				RaiseDataMemberChanged("Troco");
			}
		}
	}
	private decimal? _Troco;

	[DataMember(Name = "Valor", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Valor", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.VALOR];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.VALOR")]
	public decimal? Valor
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
	private decimal? _Valor;

	[DataMember(Name = "ValorMoeda", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Valor Moeda", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.VALOR_MOEDA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.VALOR_MOEDA")]
	public decimal? ValorMoeda
	{
		get { return _ValorMoeda; }
		set
		{
			if (_ValorMoeda != value)
			{
				ValidateProperty("ValorMoeda", value);
				RaiseDataMemberChanging("ValorMoeda");
				_ValorMoeda = value;
				RaiseDataMemberChanged("ValorMoeda");
			}
		}
	}
	private decimal? _ValorMoeda;

	[DataMember(Name = "Vencimento", EmitDefaultValue = true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Vencimento", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_PGTO.VENCIMENTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.VENCIMENTO")]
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

	/// <summary>The receipt the payment belongs to.</summary>
	[DataMember(Name = "LjvCaixaRecebimento", EmitDefaultValue = true)]
	[XmlIgnore()]
	[Include]
	[Display(AutoGenerateField = false)]
	[Association("FK_LjvCaixaRecebimento_LjvCaixaRecebimentoPgto", "IdCaixaRecebimento", "IdCaixaRecebimento", IsForeignKey = true)]
	public LjvCaixaRecebimento LjvCaixaRecebimento
	{
		get { return _LjvCaixaRecebimento; }
		set
		{
			if (_LjvCaixaRecebimento != value)
			{
				_LjvCaixaRecebimento = value;
				RaisePropertyChanged("LjvCaixaRecebimento");
			}
		}
	}

	/// <summary>The column map of LJV_CAIXA_RECEBIMENTO_PGTO that ApplyChanges saves the payment by, its receipt as foreign key.</summary>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
		var mainMetaData = result.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO").FirstOrDefault();
		if (mainMetaData == null)
		{
			mainMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJV_CAIXA_RECEBIMENTO_PGTO), QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO" };
			result.Add(mainMetaData);
		}
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.AGENCIA", Source = "Agencia", Target = "AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.BANCO", Source = "Banco", Target = "BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_CARTAO", Source = "ChequeCartao", Target = "CHEQUE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.CHEQUE_DIGITO", Source = "ChequeDigito", Target = "CHEQUE_DIGITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.CONTA_CORRENTE", Source = "ContaCorrente", Target = "CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.COTACAO", Source = "Cotacao", Target = "COTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_BANDEIRA_TEF", Source = "IdBandeiraTef", Target = "ID_BANDEIRA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO", Source = "IdCaixaRecebimento", Target = "ID_CAIXA_RECEBIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_CAIXA_RECEBIMENTO_PGTO", Source = "IdCaixaRecebimentoPgto", Target = "ID_CAIXA_RECEBIMENTO_PGTO", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.ID_REDE_CONTROLADORA", Source = "IdRedeControladora", Target = "ID_REDE_CONTROLADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.TROCO", Source = "Troco", Target = "TROCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.VALOR_MOEDA", Source = "ValorMoeda", Target = "VALOR_MOEDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_PGTO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_PGTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_PGTO" });
		return result;
	}
}
}
