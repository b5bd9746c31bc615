/*
 * Holds one receipt-document row together with values carried down from the rows above it: the
 * receipt it belongs to, that receipt's cash entry, and the cash control row the entry points at.
 * Every public property wraps one private field. Every setter runs the same sequence: equality
 * check, validation, changing notification, assignment, changed notification. A value equal to the
 * stored one therefore produces no validation and no events. CreateMetaDataMaps registers, under
 * the entity set SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC, property-to-column maps for the document
 * table's own columns, its key and its link to the receipt. The properties taken from the parent
 * tables get no map there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlCaixaLancamento {
  #region Metadata

  /// <summary>
  /// The FunctionalPoint text names LJV_CAIXA_RECEBIMENTO_DOC as the entity, with
  /// IdCaixaRecebimentoDoc as its key, and LJV_CAIXA_RECEBIMENTO as the parent entity. It also
  /// lists the relation chain receipt, cash entry, cash control and control, which the
  /// parent-sourced properties below follow in their EdmKey paths. The DataContract name drops the
  /// ParentComposition suffix, so serialized payloads carry the name LjvCaixaRecebimentoDoc.
  /// </summary>
  [System.Serializable]
  [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaRecebimentoDoc];ReadOnly[false];Entities[LJV_CAIXA_RECEBIMENTO_DOC:IdCaixaRecebimentoDoc];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_RECEBIMENTO_DOC_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_RECEBIMENTO_DOC];EntityRelations[LJV_CAIXA_RECEBIMENTO(LJV_CAIXA_RECEBIMENTO)#LJV_CAIXA_LANCAMENTO(LJV_CAIXA_LANCAMENTO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CAIXA_RECEBIMENTO];IsIQueryable[true]")]
  [DataContract(Name = "LjvCaixaRecebimentoDoc", IsReference = false)]
  public class LjvCaixaRecebimentoDocParentComposition : Entity {
    /// <summary>
    /// Backing fields, one per property, written only by the setters below. The fields from here
    /// through _Vencimento hold columns of the document table itself, including its key and its
    /// link to the receipt. On a new instance, value-type fields start at zero, false or
    /// DateTime.MinValue, and nullable fields start at null.
    /// </summary>
    private string _ChequeCartao;
    private DateTime? _DataHoraTef;
    private string _IdBandeiraTef;
    private Guid _IdCaixaRecebimento;
    private Guid _IdCaixaRecebimentoDoc;
    private string _IdRedeControladora;
    private string _LxCodTefRede;
    private string _NsuTef;
    private decimal? _ValorDesconto;
    private decimal? _ValorEncargo;
    private decimal? _ValorOriginal;
    private decimal? _ValorTotal;
    private DateTime _Vencimento;
    /// <summary>
    /// These four fields hold values whose EdmKey paths run through LJV_CAIXA_RECEBIMENTO, the
    /// parent receipt, rather than through the document table.
    /// </summary>
    private short? _IdAdmCartao;
    private Guid _IdCaixaLancamento;
    private long? _IdCrmPfj;
    private short? _IdMoedaIndicador;
    /// <summary>
    /// From here through _Valor the EdmKey paths start at LJV_CAIXA_LANCAMENTO, the cash entry
    /// above the receipt. _IdCaixaCtrl reaches one level further, to LJV_CAIXA_CTRL.
    /// </summary>
    private bool _Cancelado;
    private bool _CanceladoEcf;
    private DateTime? _DataHoraCancelamento;
    private DateTime? _DataHoraLancamento;
    private string _Historico;
    private Guid _IdCaixaCtrl;
    private Guid? _IdEcfOperacao;
    private short _IdLancamentoTipo;
    private byte? _LxIdTipoPgto;
    private decimal? _Valor;
    /// <summary>
    /// Unlike every other property, the one over this field uses the literal "0" as both EdmKey and
    /// FilterDataKey instead of a table.column path, and CreateMetaDataMaps gives it no map.
    /// </summary>
    private byte _LxStatusRegistro;

    /// <summary>
    /// Cheque Cartao
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "ChequeCartao")]
    [XmlAttribute()]
    [BeltaroStringLength(100)]
    [Display(Name = "Cheque Cartao", Description = "", AutoGenerateField = true, GroupName = "", Order = 1)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO")]
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO];IsMeasure[false]")]
    public string ChequeCartao {
      // This property maps to LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO, which is limited to 100
      // characters by BeltaroStringLength.
      get { return _ChequeCartao; }
      // The guard uses C# string equality, which compares characters ordinally. Assigning "ABC"
      // over a stored "ABC" raises nothing, while "abc" over "ABC" runs the full sequence. Null
      // and an empty string count as different values.
      set {
        if (_ChequeCartao != value) {
          // Validation runs first, so whatever it does happens while the field still holds the old
          // value and before any listener hears of the change.
          ValidateProperty("ChequeCartao", value);
          // The changing event fires while _ChequeCartao still holds the old value, and the
          // changed event only after the write. Handlers on each side therefore see the before and
          // after values respectively, and swapping these steps would hand them the wrong one.
          RaiseDataMemberChanging("ChequeCartao");
          _ChequeCartao = value;
          RaiseDataMemberChanged("ChequeCartao");
        }
      }
    }


    /// <summary>
    /// Data Hora Tef
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "DataHoraTef")]
    [XmlAttribute()]
    
    [Display(Name = "Data Hora Tef", Description = "", AutoGenerateField = true, GroupName = "", Order = 2)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF];IsMeasure[false]")]
    public DateTime? DataHoraTef {
      // DataHoraTef is a nullable date column of the document table, so a missing value is stored
      // as null rather than a placeholder date.
      get { return _DataHoraTef; }
      set {
        // The lifted != on DateTime? treats two nulls as equal and null against any date as
        // different. Between two dates it compares ticks only, so values with equal ticks but a
        // different DateTimeKind count as unchanged and raise no events.
        if (_DataHoraTef != value) {
          ValidateProperty("DataHoraTef", value);
          RaiseDataMemberChanging("DataHoraTef");
          _DataHoraTef = value;
          RaiseDataMemberChanged("DataHoraTef");
        }
      }
    }


    /// <summary>
    /// Id Bandeira Tef
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "IdBandeiraTef")]
    [XmlAttribute()]
    [BeltaroStringLength(8)]
    [Display(Name = "Id Bandeira Tef", Description = "", AutoGenerateField = true, GroupName = "", Order = 3)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF")]
    [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF];IsMeasure[false]")]
    public string IdBandeiraTef {
      // The column is declared at 8 characters, but the setter neither trims nor checks the
      // length. A 9-character string reaches ValidateProperty unchanged, so any enforcement of
      // BeltaroStringLength(8) rests on that call.
      get { return _IdBandeiraTef; }
      set {
        if (_IdBandeiraTef != value) {
          ValidateProperty("IdBandeiraTef", value);
          RaiseDataMemberChanging("IdBandeiraTef");
          _IdBandeiraTef = value;
          RaiseDataMemberChanged("IdBandeiraTef");
        }
      }
    }


    /// <summary>
    /// Id Caixa Recebimento
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCaixaRecebimento")]
    [XmlAttribute()]
    
    [Display(Name = "Id Caixa Recebimento", Description = "", AutoGenerateField = false, GroupName = "", Order = 2)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
    public Guid IdCaixaRecebimento {
      // IdCaixaRecebimento links the document to its parent receipt. Its EdmKey is the same text
      // used by the IsFK map at the end of CreateMetaDataMaps, which pairs the two.
      get { return _IdCaixaRecebimento; }
      set {
        // Guid != compares the full 16-byte value, so only a different identifier triggers
        // validation and the two events.
        if (_IdCaixaRecebimento != value) {
          ValidateProperty("IdCaixaRecebimento", value);
          RaiseDataMemberChanging("IdCaixaRecebimento");
          _IdCaixaRecebimento = value;
          RaiseDataMemberChanged("IdCaixaRecebimento");
        }
      }
    }


    /// <summary>
    /// Id Caixa Recebimento Doc
    /// </summary>
    [System.ComponentModel.DataAnnotations.KeyAttribute()]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCaixaRecebimentoDoc")]
    [XmlAttribute()]
    
    [Display(Name = "Id Caixa Recebimento Doc", Description = "", AutoGenerateField = false, GroupName = "", Order = 4)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC];IsMeasure[false]")]
    public Guid IdCaixaRecebimentoDoc {
      // The row's key: it is marked by KeyAttribute, by IsKey in its metadata map and by
      // TemporaryKeyName on the class. The setter still treats it like any other property, raising
      // the same events on change.
      get { return _IdCaixaRecebimentoDoc; }
      set {
        if (_IdCaixaRecebimentoDoc != value) {
          // As with every property here, validation receives the property name as a string
          // literal. That literal must stay equal to the property name for attribute-based rules
          // and notifications to refer to the right member.
          ValidateProperty("IdCaixaRecebimentoDoc", value);
          RaiseDataMemberChanging("IdCaixaRecebimentoDoc");
          _IdCaixaRecebimentoDoc = value;
          RaiseDataMemberChanged("IdCaixaRecebimentoDoc");
        }
      }
    }


    /// <summary>
    /// Id Rede Controladora
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "IdRedeControladora")]
    [XmlAttribute()]
    [BeltaroStringLength(8)]
    [Display(Name = "Id Rede Controladora", Description = "", AutoGenerateField = true, GroupName = "", Order = 6)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA")]
    [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA];IsMeasure[false]")]
    public string IdRedeControladora {
      // An 8-character nullable text column of the document table, mapped to ID_REDE_CONTROLADORA
      // in CreateMetaDataMaps.
      get { return _IdRedeControladora; }
      set {
        if (_IdRedeControladora != value) {
          ValidateProperty("IdRedeControladora", value);
          RaiseDataMemberChanging("IdRedeControladora");
          _IdRedeControladora = value;
          RaiseDataMemberChanged("IdRedeControladora");
        }
      }
    }


    /// <summary>
    /// Lx Cod Tef Rede
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "LxCodTefRede")]
    [XmlAttribute()]
    [BeltaroStringLength(5)]
    [Display(Name = "Lx Cod Tef Rede", Description = "", AutoGenerateField = true, GroupName = "", Order = 8)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE")]
    [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE];IsMeasure[false]")]
    public string LxCodTefRede {
      // Declared at 5 characters, the shortest string limit in this class. Like the others, it is
      // neither trimmed nor padded by the setter.
      get { return _LxCodTefRede; }
      set {
        if (_LxCodTefRede != value) {
          ValidateProperty("LxCodTefRede", value);
          RaiseDataMemberChanging("LxCodTefRede");
          _LxCodTefRede = value;
          RaiseDataMemberChanged("LxCodTefRede");
        }
      }
    }


    /// <summary>
    /// Nsu Tef
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "NsuTef")]
    [XmlAttribute()]
    [BeltaroStringLength(15)]
    [Display(Name = "Nsu Tef", Description = "", AutoGenerateField = true, GroupName = "", Order = 8)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF")]
    [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF];IsMeasure[false]")]
    public string NsuTef {
      // NsuTef is held as text of up to 15 characters, so leading zeros in a value such as
      // "000123" are kept exactly as given.
      get { return _NsuTef; }
      set {
        if (_NsuTef != value) {
          ValidateProperty("NsuTef", value);
          RaiseDataMemberChanging("NsuTef");
          _NsuTef = value;
          RaiseDataMemberChanged("NsuTef");
        }
      }
    }


    /// <summary>
    /// Valor Desconto
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "ValorDesconto")]
    [XmlAttribute()]
    
    [Display(Name = "Valor Desconto", Description = "", AutoGenerateField = true, GroupName = "", Order = 9)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO")]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO];IsMeasure[false]")]
    public decimal? ValorDesconto {
      // The money fields from here share precision 14 with 2 decimals and format N2. The setter
      // does no rounding: 10.005m is stored as 10.005m, and any rounding to two places happens
      // outside this class.
      get { return _ValorDesconto; }
      set {
        // Decimal equality ignores scale, so setting 5.00m over a stored 5.0m counts as no change.
        // Nothing is raised and the stored 5.0m keeps its scale. Null against 0m does count as a
        // change.
        if (_ValorDesconto != value) {
          ValidateProperty("ValorDesconto", value);
          RaiseDataMemberChanging("ValorDesconto");
          _ValorDesconto = value;
          RaiseDataMemberChanged("ValorDesconto");
        }
      }
    }


    /// <summary>
    /// Valor Encargo
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "ValorEncargo")]
    [XmlAttribute()]
    
    [Display(Name = "Valor Encargo", Description = "", AutoGenerateField = true, GroupName = "", Order = 10)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO")]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO];IsMeasure[false]")]
    public decimal? ValorEncargo {
      // ValorEncargo is set on its own. The setter does not touch ValorOriginal, ValorDesconto or
      // ValorTotal, so those keep their values when this one changes.
      get { return _ValorEncargo; }
      set {
        if (_ValorEncargo != value) {
          ValidateProperty("ValorEncargo", value);
          RaiseDataMemberChanging("ValorEncargo");
          _ValorEncargo = value;
          RaiseDataMemberChanged("ValorEncargo");
        }
      }
    }


    /// <summary>
    /// Valor Original
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "ValorOriginal")]
    [XmlAttribute()]
    
    [Display(Name = "Valor Original", Description = "", AutoGenerateField = true, GroupName = "", Order = 11)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL")]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL];IsMeasure[false]")]
    public decimal? ValorOriginal {
      // ValorOriginal is stored independently, and nothing in this class derives any other amount
      // from it.
      get { return _ValorOriginal; }
      set {
        if (_ValorOriginal != value) {
          ValidateProperty("ValorOriginal", value);
          RaiseDataMemberChanging("ValorOriginal");
          _ValorOriginal = value;
          RaiseDataMemberChanged("ValorOriginal");
        }
      }
    }


    /// <summary>
    /// Valor Total
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "ValorTotal")]
    [XmlAttribute()]
    
    [Display(Name = "Valor Total", Description = "", AutoGenerateField = true, GroupName = "", Order = 12)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL")]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL];IsMeasure[false]")]
    public decimal? ValorTotal {
      // ValorTotal is written only through this setter. No code here computes it from the
      // original, discount and charge amounts, so it keeps whatever was last assigned when those
      // three change.
      get { return _ValorTotal; }
      set {
        if (_ValorTotal != value) {
          ValidateProperty("ValorTotal", value);
          RaiseDataMemberChanging("ValorTotal");
          _ValorTotal = value;
          RaiseDataMemberChanged("ValorTotal");
        }
      }
    }


    /// <summary>
    /// Vencimento
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Vencimento")]
    [XmlAttribute()]
    
    [Display(Name = "Vencimento", Description = "", AutoGenerateField = true, GroupName = "", Order = 13)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO];IsMeasure[false]")]
    public DateTime Vencimento {
      // Vencimento is the only non-nullable date in the document table's columns and is marked
      // IsRequired in its DataMember. A new instance holds DateTime.MinValue until assigned, so
      // assigning DateTime.MinValue first raises no events.
      get { return _Vencimento; }
      set {
        // The setter does not truncate to the date. A time-of-day part is kept as given even
        // though the display format d is the short-date pattern.
        if (_Vencimento != value) {
          ValidateProperty("Vencimento", value);
          RaiseDataMemberChanging("Vencimento");
          _Vencimento = value;
          RaiseDataMemberChanged("Vencimento");
        }
      }
    }


    /// <summary>
    /// Id Adm Cartao
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "IdAdmCartao")]
    [XmlAttribute()]
    
    [Display(Name = "Id Adm Cartao", Description = "", AutoGenerateField = true, GroupName = "", Order = 1)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO")]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO];IsMeasure[false]")]
    public short? IdAdmCartao {
      // First of the parent-sourced properties: its EdmKey points at
      // LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO. From here to the end of the class every
      // FunctionalPoint sets ExcludedAsFilter to true; the document-table properties above all set
      // it to false.
      get { return _IdAdmCartao; }
      set {
        // No map in CreateMetaDataMaps names this property. A change here updates the object and
        // raises its notifications, but this class lists no document-table column for it.
        if (_IdAdmCartao != value) {
          ValidateProperty("IdAdmCartao", value);
          RaiseDataMemberChanging("IdAdmCartao");
          _IdAdmCartao = value;
          RaiseDataMemberChanged("IdAdmCartao");
        }
      }
    }


    /// <summary>
    /// Id Caixa Lancamento
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCaixaLancamento")]
    [XmlAttribute()]
    
    [Display(Name = "Id Caixa Lancamento", Description = "", AutoGenerateField = false, GroupName = "", Order = 6)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
    public Guid IdCaixaLancamento {
      // IdCaixaLancamento identifies the cash entry reached through the parent receipt. Its
      // FilterDataKey spells the full path: document, receipt, cash entry, column.
      get { return _IdCaixaLancamento; }
      set {
        if (_IdCaixaLancamento != value) {
          ValidateProperty("IdCaixaLancamento", value);
          RaiseDataMemberChanging("IdCaixaLancamento");
          _IdCaixaLancamento = value;
          RaiseDataMemberChanged("IdCaixaLancamento");
        }
      }
    }


    /// <summary>
    /// Id Crm Pfj
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "IdCrmPfj")]
    [XmlAttribute()]
    
    [Display(Name = "Id Crm Pfj", Description = "", AutoGenerateField = true, GroupName = "", Order = 4)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ")]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
    public long? IdCrmPfj {
      // IdCrmPfj is a nullable 64-bit value taken from the parent receipt's ID_CRM_PFJ column.
      // Null against any number counts as a change.
      get { return _IdCrmPfj; }
      set {
        if (_IdCrmPfj != value) {
          ValidateProperty("IdCrmPfj", value);
          RaiseDataMemberChanging("IdCrmPfj");
          _IdCrmPfj = value;
          RaiseDataMemberChanged("IdCrmPfj");
        }
      }
    }


    /// <summary>
    /// Id Moeda Indicador
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "IdMoedaIndicador")]
    [XmlAttribute()]
    
    [Display(Name = "Id Moeda Indicador", Description = "", AutoGenerateField = true, GroupName = "", Order = 5)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR")]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
    public short? IdMoedaIndicador {
      // Nullable short from the receipt's ID_MOEDA_INDICADOR. Two nulls compare equal and raise
      // nothing; null against a number runs the full sequence.
      get { return _IdMoedaIndicador; }
      set {
        if (_IdMoedaIndicador != value) {
          ValidateProperty("IdMoedaIndicador", value);
          RaiseDataMemberChanging("IdMoedaIndicador");
          _IdMoedaIndicador = value;
          RaiseDataMemberChanged("IdMoedaIndicador");
        }
      }
    }


    /// <summary>
    /// Cancelado
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Cancelado")]
    [XmlAttribute()]
    
    [Display(Name = "Cancelado", Description = "", AutoGenerateField = true, GroupName = "", Order = 1)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.CANCELADO")]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.CANCELADO];IsMeasure[false]")]
    public bool Cancelado {
      // Cancelado and CanceladoEcf are required booleans from the cash entry. Both start false on
      // a new instance, so assigning false there raises nothing and only a switch to true triggers
      // the sequence.
      get { return _Cancelado; }
      set {
        if (_Cancelado != value) {
          ValidateProperty("Cancelado", value);
          RaiseDataMemberChanging("Cancelado");
          _Cancelado = value;
          RaiseDataMemberChanged("Cancelado");
        }
      }
    }


    /// <summary>
    /// Cancelado Ecf
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CanceladoEcf")]
    [XmlAttribute()]
    
    [Display(Name = "Cancelado Ecf", Description = "", AutoGenerateField = true, GroupName = "", Order = 2)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.CANCELADO_ECF")]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.CANCELADO_ECF];IsMeasure[false]")]
    public bool CanceladoEcf {
      // CanceladoEcf is kept apart from Cancelado. Setting either one never changes the other or
      // DataHoraCancelamento.
      get { return _CanceladoEcf; }
      set {
        if (_CanceladoEcf != value) {
          ValidateProperty("CanceladoEcf", value);
          RaiseDataMemberChanging("CanceladoEcf");
          _CanceladoEcf = value;
          RaiseDataMemberChanged("CanceladoEcf");
        }
      }
    }


    /// <summary>
    /// Data Hora Cancelamento
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "DataHoraCancelamento")]
    [XmlAttribute()]
    
    [Display(Name = "Data Hora Cancelamento", Description = "", AutoGenerateField = true, GroupName = "", Order = 3)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
    public DateTime? DataHoraCancelamento {
      // Nullable cancellation timestamp from the cash entry. Nothing here assigns it when
      // Cancelado changes, so callers set the flag and the time separately.
      get { return _DataHoraCancelamento; }
      set {
        if (_DataHoraCancelamento != value) {
          ValidateProperty("DataHoraCancelamento", value);
          RaiseDataMemberChanging("DataHoraCancelamento");
          _DataHoraCancelamento = value;
          RaiseDataMemberChanged("DataHoraCancelamento");
        }
      }
    }


    /// <summary>
    /// Data Hora Lancamento
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "DataHoraLancamento")]
    [XmlAttribute()]
    
    [Display(Name = "Data Hora Lancamento", Description = "", AutoGenerateField = true, GroupName = "", Order = 4)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")]
    public DateTime? DataHoraLancamento {
      // DataHoraLancamento is the cash entry's timestamp. Its DataFormatString d is the short-date
      // pattern, while the field keeps the full time value as assigned.
      get { return _DataHoraLancamento; }
      set {
        if (_DataHoraLancamento != value) {
          ValidateProperty("DataHoraLancamento", value);
          RaiseDataMemberChanging("DataHoraLancamento");
          _DataHoraLancamento = value;
          RaiseDataMemberChanged("DataHoraLancamento");
        }
      }
    }


    /// <summary>
    /// Historico
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "Historico")]
    [XmlAttribute()]
    [BeltaroStringLength(200)]
    [Display(Name = "Historico", Description = "", AutoGenerateField = true, GroupName = "", Order = 5)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.HISTORICO")]
    [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]
    public string Historico {
      // Historico allows up to 200 characters, the longest limit in this class. As with the other
      // strings, the setter itself does not cut or check the length.
      get { return _Historico; }
      set {
        if (_Historico != value) {
          ValidateProperty("Historico", value);
          RaiseDataMemberChanging("Historico");
          _Historico = value;
          RaiseDataMemberChanged("Historico");
        }
      }
    }


    /// <summary>
    /// Id Caixa Ctrl
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCaixaCtrl")]
    [XmlAttribute()]
    
    [Display(Name = "Id Caixa Ctrl", Description = "", AutoGenerateField = false, GroupName = "", Order = 3)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
    public Guid IdCaixaCtrl {
      // IdCaixaCtrl comes two levels up, from the cash control row referenced by the cash entry.
      // It is required, and AutoGenerateField is false, so it is not among the automatically
      // generated display fields.
      get { return _IdCaixaCtrl; }
      set {
        if (_IdCaixaCtrl != value) {
          ValidateProperty("IdCaixaCtrl", value);
          RaiseDataMemberChanging("IdCaixaCtrl");
          _IdCaixaCtrl = value;
          RaiseDataMemberChanged("IdCaixaCtrl");
        }
      }
    }


    /// <summary>
    /// Id Ecf Operacao
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "IdEcfOperacao")]
    [XmlAttribute()]
    
    [Display(Name = "Id Ecf Operacao", Description = "", AutoGenerateField = false, GroupName = "", Order = 8)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO")]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
    public Guid? IdEcfOperacao {
      // Nullable Guid from the cash entry. Null and any identifier compare as different, and two
      // nulls as equal.
      get { return _IdEcfOperacao; }
      set {
        if (_IdEcfOperacao != value) {
          ValidateProperty("IdEcfOperacao", value);
          RaiseDataMemberChanging("IdEcfOperacao");
          _IdEcfOperacao = value;
          RaiseDataMemberChanged("IdEcfOperacao");
        }
      }
    }


    /// <summary>
    /// Id Lancamento Tipo
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLancamentoTipo")]
    [XmlAttribute()]
    
    [Display(Name = "Id Lancamento Tipo", Description = "", AutoGenerateField = true, GroupName = "", Order = 9)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO")]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
    public short IdLancamentoTipo {
      // Required short from the cash entry's ID_LANCAMENTO_TIPO. It starts at 0 on a new instance,
      // so assigning 0 before any other value raises no events.
      get { return _IdLancamentoTipo; }
      set {
        if (_IdLancamentoTipo != value) {
          ValidateProperty("IdLancamentoTipo", value);
          RaiseDataMemberChanging("IdLancamentoTipo");
          _IdLancamentoTipo = value;
          RaiseDataMemberChanged("IdLancamentoTipo");
        }
      }
    }


    /// <summary>
    /// Lx Id Tipo Pgto
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "LxIdTipoPgto")]
    [XmlAttribute()]
    
    [Display(Name = "Lx Id Tipo Pgto", Description = "", AutoGenerateField = true, GroupName = "", Order = 11)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO")]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
    public byte? LxIdTipoPgto {
      // Nullable byte, so the only values it can hold are null and 0 through 255. A wider number
      // reaches this setter only through an explicit cast by the caller.
      get { return _LxIdTipoPgto; }
      set {
        if (_LxIdTipoPgto != value) {
          ValidateProperty("LxIdTipoPgto", value);
          RaiseDataMemberChanging("LxIdTipoPgto");
          _LxIdTipoPgto = value;
          RaiseDataMemberChanged("LxIdTipoPgto");
        }
      }
    }


    /// <summary>
    /// Valor
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(EmitDefaultValue = true, Name = "Valor")]
    [XmlAttribute()]
    
    [Display(Name = "Valor", Description = "", AutoGenerateField = true, GroupName = "", Order = 11)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"LJV_CAIXA_LANCAMENTO.VALOR")]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")]
    public decimal? Valor {
      // Valor is the cash entry's amount, with the same 14,2 precision and no rounding in the
      // setter. It is stored apart from the document's ValorTotal, and nothing here ties the two
      // together.
      get { return _Valor; }
      set {
        if (_Valor != value) {
          ValidateProperty("Valor", value);
          RaiseDataMemberChanging("Valor");
          _Valor = value;
          RaiseDataMemberChanged("Valor");
        }
      }
    }


    /// <summary>
    /// Lx Status Registro
    /// </summary>
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxStatusRegistro")]
    [XmlAttribute()]
    
    [Display(Name = "Lx Status Registro", Description = "", AutoGenerateField = true, GroupName = "", Order = 8)]
    [Editable(true)]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"0")]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    public byte LxStatusRegistro {
      // LxStatusRegistro is required, non-nullable and starts at 0. With "0" as its EdmKey and no
      // map in CreateMetaDataMaps, it names no column of the tables used elsewhere in this class.
      get { return _LxStatusRegistro; }
      set {
        if (_LxStatusRegistro != value) {
          ValidateProperty("LxStatusRegistro", value);
          RaiseDataMemberChanging("LxStatusRegistro");
          _LxStatusRegistro = value;
          RaiseDataMemberChanged("LxStatusRegistro");
        }
      }
    }

    /// <summary>
    /// Starts from the base list and makes sure it holds an entry for
    /// SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC. It then appends this class's 13 property maps to that
    /// entry's PropertiesMap and returns the same list.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps() {
      EdmEntityMetaData item;
      // The base call comes first so that entries it defines are kept and can be found by the
      // search on the next line.
      List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
      // Where followed by FirstOrDefault yields the first entry whose set name matches, or null
      // when the base list has none. The string comparison is exact and case-sensitive.
      item = (result.Where((EdmEntityMetaData e) => (e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC"))).FirstOrDefault();
      // A new entry, typed with LJV_CAIXA_RECEBIMENTO_DOC, is built only when the search found
      // nothing. Otherwise the existing entry is reused with its own type and settings, and the
      // maps are appended to it.
      if (item == null) {
        item = new EdmEntityMetaData {
          CheckExistence = false,
          EdmEntityType = typeof(LJV_CAIXA_RECEBIMENTO_DOC),
          QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC"
        };
        // Adding the new entry to result is what makes it visible to the caller. The maps below
        // are attached through item, which is that same object, so they show up in the returned
        // list.
        result.Add(item);
      }
      // Each map below ties a property name (Source) to a column name (Target) through its EdmKey.
      // The EdmKey must match the EdmKey text in that property's BeltaroPublicationField
      // attribute. All of these are updatable, non-key and non-foreign-key columns of the document
      // table.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF",
        Source = "NsuTef",
        Target = "NSU_TEF",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // Vencimento is the required date column. Its map carries the same NoUpdatable, IsKey and
      // IsFK settings as the optional columns, so being required makes no difference here.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO",
        Source = "Vencimento",
        Target = "VENCIMENTO",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // Source has to equal the C# property name exactly and Target the column name: here
      // ValorTotal and VALOR_TOTAL.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL",
        Source = "ValorTotal",
        Target = "VALOR_TOTAL",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // The maps are not added in property order. Nothing in this method depends on the order in
      // which they are appended.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO",
        Source = "ChequeCartao",
        Target = "CHEQUE_CARTAO",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF",
        Source = "DataHoraTef",
        Target = "DATA_HORA_TEF",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO",
        Source = "ValorEncargo",
        Target = "VALOR_ENCARGO",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // The discount, charge and original-amount maps follow the same pattern, one per column. A
      // map left out here means that property has no column listed for this entity set.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO",
        Source = "ValorDesconto",
        Target = "VALOR_DESCONTO",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL",
        Source = "ValorOriginal",
        Target = "VALOR_ORIGINAL",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF",
        Source = "IdBandeiraTef",
        Target = "ID_BANDEIRA_TEF",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // LX_COD_TEF_REDE and ID_REDE_CONTROLADORA are the last plain columns. After them come the
      // key map and the foreign key map.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE",
        Source = "LxCodTefRede",
        Target = "LX_COD_TEF_REDE",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA",
        Source = "IdRedeControladora",
        Target = "ID_REDE_CONTROLADORA",
        NoUpdatable = false,
        IsKey = false,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // The key map is one of the two maps here that set TargetKeyName, which it leaves empty. It
      // is the only map with IsKey true.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC",
        Source = "IdCaixaRecebimentoDoc",
        Target = "ID_CAIXA_RECEBIMENTO_DOC",
        TargetKeyName = "",
        NoUpdatable = false,
        IsKey = true,
        IsFK = false,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC"
      });
      // The foreign key map is the only one whose QualifiedEntitySetName and RelationPropertyName
      // name the parent receipt instead of the document table. Its EdmKey still starts at
      // LJV_CAIXA_RECEBIMENTO_DOC.
      item.PropertiesMap.Add(new EdmEntityPropertydMap {
        EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO",
        Source = "IdCaixaRecebimento",
        Target = "ID_CAIXA_RECEBIMENTO",
        TargetKeyName = "",
        NoUpdatable = false,
        IsKey = false,
        IsFK = true,
        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO",
        RelationPropertyName = "LJV_CAIXA_RECEBIMENTO"
      });
      // The returned list is the one the base produced, with at most one entry added. Each call
      // starts again from whatever the base returns that time.
      return result;
    }
  }
  #endregion Metadata
}
