/*
 * Holds one row of the LOJA_VENDA_PARCELAS staging table as a bindable entity, maps it onto its
 * EDM counterpart and builds the query that loads it. Each scalar property keeps its value in a
 * private field. Only when the incoming value differs does the setter call ValidateProperty, then
 * RaiseDataMemberChanging, assign, then RaiseDataMemberChanged, so writing an equal value again
 * does nothing. CreateMetaDataMaps pairs every scalar property with its column and flags the five
 * key columns. OnSearchingReplacement filters the EDM set with a text predicate and projects each
 * row into this class through the same setters. The LojaVenda reference ties a row to its parent
 * through four of the five keys, and a parallel set of VisualStateRule properties, kept out of
 * data-contract and XML serialization, carries per-field display state.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools; 
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;  
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Business.Tools;



 //Inicio da Classe generada para a a tabela LOJA_VENDA_PARCELAS do modelo Omni_Stage_ERP
[System.Serializable]
[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaVendaParcelas")]
[InjectClientsideCode(@"GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PARCELAS as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA];EdmEntityName[LOJA_VENDA_PARCELAS];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
[BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_PARCELAS.CODIGO_FILIAL,LOJA_VENDA_PARCELAS.ID_BELTARO,LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA,LOJA_VENDA_PARCELAS.PARCELA,LOJA_VENDA_PARCELAS.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
public class LojaVendaParcelas : Entity
{   
    #region  Fields
    
    /// <summary>
    /// Starts as null, and the Agencia getter returns it unchanged, so readers of this optional
    /// text must allow null. Only the four key strings get the empty-string fallback in their
    /// getters.
    /// </summary>
    private string _Agencia;
    
    /// <summary>
    /// Null here means no value at all, and the setter treats it as different from 0. On a fresh
    /// instance, assigning 0 runs validation and both change events, while assigning null does
    /// nothing.
    /// </summary>
    private Nullable<System.Int16> _Baixa;
    
    private string _Banco;
    
    private string _ChequeCartao;
    
    private string _ChequeDigito;
    
    private string _CodigoAdministradora;
    
    /// <summary>
    /// A key part whose getter replaces a null or empty value with string.Empty and stores that
    /// back. The setter compares against this raw field instead, so a null here does not equal an
    /// incoming empty string.
    /// </summary>
    private string _CodigoFilial;
    
    private string _ContaCorrente;
    
    /// <summary>
    /// Holds an optional decimal whose metadata allows five decimal places (Precision[14:5], format
    /// N5). The C# decimal itself keeps whatever scale it is given, because nothing in this class
    /// rounds it.
    /// </summary>
    private Nullable<decimal> _Cotacao;
    
    /// <summary>
    /// Holds date and time together. The display format d on the property shows only the date, but
    /// the setter compares, and the field stores, the full value.
    /// </summary>
    private Nullable<System.DateTime> _DataHoraTef;
    
    private Nullable<System.DateTime> _DataParaTransferencia;
    
    private string _Finalizacao;
    
    private Nullable<int> _IdDocumentoEcf;
    
    /// <summary>
    /// This field backs the ID_BELTARO key column under a different property name. Its default is 0
    /// until a value is set or projected from ID_BELTARO.
    /// </summary>
    private int _PrefixoErpOrigem;
    
    private Nullable<short> _IdPlanoFinanciamento;
    
    /// <summary>
    /// The fourth key string. Its getter has the same empty-string fallback as CodigoFilial,
    /// Parcela and Terminal.
    /// </summary>
    private string _LancamentoCaixa;
    
    /// <summary>
    /// Required by its attributes but not a key. Its getter has no fallback, so the field stays
    /// null until a value is assigned or projected.
    /// </summary>
    private string _Moeda;
    
    private string _NumeroAprovacaoCartao;
    
    private string _NumeroLote;
    
    private string _NumeroTitulo;

    private Nullable<byte> _OrigemLote;
    
    /// <summary>
    /// The only key part missing from the four names of the LojaVenda association, so it is the
    /// value that separates rows linked to the same LojaVenda.
    /// </summary>
    private string _Parcela;
    
    /// <summary>
    /// A non-nullable int, so a fresh instance already reads 0. Assigning 0 therefore passes the
    /// setter's equality test and skips validation and events.
    /// </summary>
    private int _ParcelasCartao;
    
    private string _RedeControladora;
    
    /// <summary>
    /// Key string of declared width 3. Its getter rewrites the field to string.Empty on a read that
    /// finds it null or empty.
    /// </summary>
    private string _Terminal;
    
    /// <summary>
    /// Required text of width 1 that, like Moeda, has no getter fallback, so null remains until a
    /// value is set.
    /// </summary>
    private string _TipoPgto;

    private Nullable<decimal> _Troco;
    
    private Nullable<decimal> _Valor;

    private Nullable<decimal> _ValorCancelado;
    
    private Nullable<decimal> _ValorMoeda;

    private Nullable<decimal> _ValorParcelaFinanc;

    private Nullable<decimal> _ValorTac;
    
    private Nullable<System.DateTime> _Vencimento;

    /// <summary>
    /// Parent reference, null on construction and never filled by OnSearchingReplacement. Assigning
    /// it does not copy any key values into this row.
    /// </summary>
    private LojaVenda _LojaVenda;
    #endregion
    
    #region  Properties

    /// <summary>
    /// These attributes serve several consumers. DataMember drives the data contract, XmlAttribute
    /// drives XmlSerializer, Display drives generated UI, and the Beltaro attributes tie the
    /// property to LOJA_VENDA_PARCELAS.AGENCIA. The width 4 appears twice, in BeltaroStringLength
    /// and in Precision[4:0], so changing the column size means editing both.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Agencia", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(4)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Agencia", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.AGENCIA")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.AGENCIA]")]
    
    public string Agencia
    {
        get
        {
            return _Agencia; 
        }
        set
        {
            // String != compares contents ordinally. Setting "0001" over an equal "0001" skips
            // everything below, while "a" over "A" counts as a change and runs the full sequence.
            if (_Agencia != value)
            {                
                // Validation comes first so that a rejected value never reaches the field. The
                // BeltaroStringLength on this property allows at most 4 characters.
                ValidateProperty("Agencia", value);
                // The order matters to listeners. While RaiseDataMemberChanging runs, the field
                // still holds the old value, and by the time RaiseDataMemberChanged runs it holds
                // the new one.
                RaiseDataMemberChanging("Agencia");
                _Agencia = value;
                RaiseDataMemberChanged("Agencia");
            }
        }
    }

    /// <summary>
    /// No length attribute here because the type is numeric. ObjectClass[NumericTextBox] in
    /// FunctionalPoint names the editor, and the C# Int16 type limits the value to -32768 through
    /// 32767 whatever the metadata string says.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Baixa", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Baixa", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.BAIXA")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.BAIXA]")]
    
    public Nullable<System.Int16> Baixa
    {
        get
        {
            return _Baixa; 
        }
        set
        {
            // Both operands are Nullable<short>, so this is the lifted operator. It reports a
            // change when exactly one side is null or when both hold different numbers, and null
            // against null counts as equal.
            if (_Baixa != value)
            {                
                ValidateProperty("Baixa", value);
                RaiseDataMemberChanging("Baixa");
                _Baixa = value;
                RaiseDataMemberChanged("Baixa");
            }
        }
    }

    /// <summary>
    /// Optional on every level: there is no BeltaroRequired, FunctionalPoint says IsNull[true], and
    /// DataMember lacks IsRequired. A data-contract payload may omit Banco, and the field then
    /// stays null.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Banco", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(5)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Banco", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.BANCO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.BANCO]")]
    
    public string Banco
    {
        get
        {
            return _Banco; 
        }
        set
        {
            if (_Banco != value)
            {                
                // The property name is passed as a string literal that the compiler does not
                // check. A rename must edit this literal and the two Raise calls below with it.
                ValidateProperty("Banco", value);
                RaiseDataMemberChanging("Banco");
                _Banco = value;
                RaiseDataMemberChanged("Banco");
            }
        }
    }

    /// <summary>
    /// ChequeCartao has the widest limit of the string properties, 35 in both BeltaroStringLength
    /// and Precision[35:0]. Widening the column means editing both numbers.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ChequeCartao", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(35)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Cheque Cartao", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CHEQUE_CARTAO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CHEQUE_CARTAO]")]
    
    public string ChequeCartao
    {
        get
        {
            return _ChequeCartao; 
        }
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

    /// <summary>
    /// A width-1 value kept as string rather than char, so null and "" are both possible and the
    /// setter treats them as different values.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ChequeDigito", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(1)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Cheque Digito", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CHEQUE_DIGITO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CHEQUE_DIGITO]")]
    
    public string ChequeDigito
    {
        get
        {
            return _ChequeDigito; 
        }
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

    /// <summary>
    /// Display Order 5 is also used by ChequeDigito, so the relative place of the two in generated
    /// UI is left to whatever reads DisplayAttribute. Declared width is 2.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoAdministradora", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(2)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Codigo Administradora", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CODIGO_ADMINISTRADORA")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CODIGO_ADMINISTRADORA]")]
    
    public string CodigoAdministradora
    {
        get
        {
            return _CodigoAdministradora; 
        }
        set
        {
            if (_CodigoAdministradora != value)
            {                
                ValidateProperty("CodigoAdministradora", value);
                RaiseDataMemberChanging("CodigoAdministradora");
                _CodigoAdministradora = value;
                RaiseDataMemberChanged("CodigoAdministradora");
            }
        }
    }
    
    
    /// <summary>
    /// One of the five key parts. DataMember IsRequired=true makes DataContractSerializer throw
    /// when the element is missing on read, and KeyAttribute marks it as part of the entity key for
    /// DataAnnotations consumers. BeltaroRequired is applied with ForceAlways=false.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Codigo Filial", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [KeyAttribute()]
    [BeltaroStringLength(6)]
    [XmlAttribute()]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CODIGO_FILIAL]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CODIGO_FILIAL")]
    
    public  string  CodigoFilial 
   {

        get
        {
            // This read writes to the field without ValidateProperty or any change event. Example:
            // on a new instance _CodigoFilial is null, IsNullOrEmpty reports it, the field becomes
            // "", and "" is returned; later reads take the same branch and store "" again.
            if(_CodigoFilial.IsNullOrEmpty()) {
                _CodigoFilial = string.Empty;
            }
            return _CodigoFilial; 
        }
        set
        {
            // This test uses the raw field, not the getter. On a new instance the field is null,
            // so assigning "" counts as a change and raises events. If the getter had been read
            // first, the field would already be "", and the same assignment would be skipped.
            if (_CodigoFilial != value)
            {                
                ValidateProperty("CodigoFilial", value);
                RaiseDataMemberChanging("CodigoFilial");
                _CodigoFilial = value;
                RaiseDataMemberChanged("CodigoFilial");
            }
        }
    }

    /// <summary>
    /// Optional text of width 15. NumeroAprovacaoCartao and NumeroTitulo use the same width, so all
    /// three carry 15 in their length and precision attributes.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ContaCorrente", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(15)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Conta Corrente", Description=@"", Order=7, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.CONTA_CORRENTE")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CONTA_CORRENTE]")]
    
    public string ContaCorrente
    {
        get
        {
            return _ContaCorrente; 
        }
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

    /// <summary>
    /// DataFormatString N5 formats with five decimals and group separators. For example, 1234.5
    /// shows as 1,234.50000 in a culture that groups with commas. Only the display changes; the
    /// stored decimal keeps its own scale.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Cotacao", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Cotacao", Description=@"", Order=8, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.COTACAO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.COTACAO]")]
    
    public Nullable<decimal> Cotacao
    {
        get
        {
            return _Cotacao; 
        }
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

    /// <summary>
    /// Display format d shows the short date only. A value of 14:30 on some day displays as that
    /// day alone, while the field and the setter comparison keep the hours and minutes.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraTef", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Data Hora Tef", Description=@"", Order=9, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.DATA_HORA_TEF")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.DATA_HORA_TEF]")]
    
    public Nullable<System.DateTime> DataHoraTef
    {
        get
        {
            return _DataHoraTef; 
        }
        set
        {
            // DateTime equality compares ticks only. A new value with the same ticks but a
            // different Kind (Local against Utc) counts as unchanged and is not written, so the
            // old Kind stays.
            if (_DataHoraTef != value)
            {                
                ValidateProperty("DataHoraTef", value);
                RaiseDataMemberChanging("DataHoraTef");
                _DataHoraTef = value;
                RaiseDataMemberChanged("DataHoraTef");
            }
        }
    }

    /// <summary>
    /// Uses display format d and Precision[10:0], as do DataHoraTef and Vencimento. Nothing in this
    /// class strips the time portion from the value.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Data Para Transferencia", Description=@"", Order=10, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.DATA_PARA_TRANSFERENCIA")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.DATA_PARA_TRANSFERENCIA]")]
    
    public Nullable<System.DateTime> DataParaTransferencia
    {
        get
        {
            return _DataParaTransferencia; 
        }
        set
        {
            if (_DataParaTransferencia != value)
            {                
                ValidateProperty("DataParaTransferencia", value);
                RaiseDataMemberChanging("DataParaTransferencia");
                _DataParaTransferencia = value;
                RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
    }

    /// <summary>
    /// Optional text declared with width 20 in both the length attribute and Precision[20:0]. It
    /// has no getter fallback.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Finalizacao", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(20)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Finalizacao", Description=@"", Order=11, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.FINALIZACAO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.FINALIZACAO]")]
    
    public string Finalizacao
    {
        get
        {
            return _Finalizacao; 
        }
        set
        {
            if (_Finalizacao != value)
            {                
                ValidateProperty("Finalizacao", value);
                RaiseDataMemberChanging("Finalizacao");
                _Finalizacao = value;
                RaiseDataMemberChanged("Finalizacao");
            }
        }
    }

    /// <summary>
    /// Nullable&lt;int&gt; edited through a NumericTextBox. The C# type bounds it to the Int32
    /// range, and null is a valid, distinct state.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdDocumentoEcf", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Id Documento Ecf", Description=@"", Order=12, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.ID_DOCUMENTO_ECF")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.ID_DOCUMENTO_ECF]")]
    
    public Nullable<int> IdDocumentoEcf
    {
        get
        {
            return _IdDocumentoEcf; 
        }
        set
        {
            if (_IdDocumentoEcf != value)
            {                
                ValidateProperty("IdDocumentoEcf", value);
                RaiseDataMemberChanging("IdDocumentoEcf");
                _IdDocumentoEcf = value;
                RaiseDataMemberChanged("IdDocumentoEcf");
            }
        }
    }


    /// <summary>
    /// The display label reads Id Beltaro, and FilterDataKey and EdmKey both point at ID_BELTARO,
    /// so the UI and filters use the column's name while code uses PrefixoErpOrigem.
    /// BeltaroRequired receives a plain int here, which always holds a number.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Id Beltaro", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [KeyAttribute()]
    [XmlAttribute()]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.ID_BELTARO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.ID_BELTARO")]
    
    public int PrefixoErpOrigem
    {
        get
        {
            return _PrefixoErpOrigem; 
        }
        set
        {
            // Plain int comparison. On a fresh instance the field is 0, so projecting an
            // ID_BELTARO of 0 changes nothing and raises no events, while any other value runs
            // validation and both events.
            if (_PrefixoErpOrigem != value)
            {                
                ValidateProperty("PrefixoErpOrigem", value);
                RaiseDataMemberChanging("PrefixoErpOrigem");
                _PrefixoErpOrigem = value;
                RaiseDataMemberChanged("PrefixoErpOrigem");
            }
        }
    }

    /// <summary>
    /// Nullable&lt;short&gt; with Display Order 14, the same order number as PrefixoErpOrigem and
    /// Moeda, so these three share one slot in ordered UI generation.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdPlanoFinanciamento", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Id Plano Financiamento", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.ID_PLANO_FINANCIAMENTO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.ID_PLANO_FINANCIAMENTO]")]
    
    public Nullable<short> IdPlanoFinanciamento
    {
        get
        {
            return _IdPlanoFinanciamento; 
        }
        set
        {
            if (_IdPlanoFinanciamento != value)
            {                
                ValidateProperty("IdPlanoFinanciamento", value);
                RaiseDataMemberChanging("IdPlanoFinanciamento");
                _IdPlanoFinanciamento = value;
                RaiseDataMemberChanged("IdPlanoFinanciamento");
            }
        }
    }
    
    
    /// <summary>
    /// Display Order 13 is lower than the 14 on the property declared just before it, so generated
    /// UI that sorts by Order places this key ahead of IdPlanoFinanciamento. Declared width is 7.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Lancamento Caixa", Description=@"", Order=13, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [KeyAttribute()]
    [BeltaroStringLength(7)]
    [XmlAttribute()]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA")]
    
    public  string  LancamentoCaixa 
   {

        get
        {
            // After the first read the field holds "" instead of null, and no change event is
            // raised. Listeners on RaiseDataMemberChanged therefore never observe this
            // normalisation, and two instances that differ only by null against "" here agree once
            // each has been read.
            if(_LancamentoCaixa.IsNullOrEmpty()) {
                _LancamentoCaixa = string.Empty;
            }
            return _LancamentoCaixa; 
        }
        set
        {
            if (_LancamentoCaixa != value)
            {                
                ValidateProperty("LancamentoCaixa", value);
                RaiseDataMemberChanging("LancamentoCaixa");
                _LancamentoCaixa = value;
                RaiseDataMemberChanged("LancamentoCaixa");
            }
        }
    }

    /// <summary>
    /// Required but not a key. With DataMember IsRequired=true, DataContractSerializer rejects a
    /// payload lacking Moeda, and EmitDefaultValue=true means a null value is still written out
    /// rather than omitted.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Moeda", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Moeda", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroStringLength(6)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.MOEDA")]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.MOEDA]")]
    
    public string Moeda
    {
        get
        {
            return _Moeda; 
        }
        set
        {
            if (_Moeda != value)
            {                
                ValidateProperty("Moeda", value);
                RaiseDataMemberChanging("Moeda");
                _Moeda = value;
                RaiseDataMemberChanged("Moeda");
            }
        }
    }

    /// <summary>
    /// Optional text of width 15 with no getter fallback. It is mapped, filtered and displayed, but
    /// it takes no part in the key or the LojaVenda association.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroAprovacaoCartao", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(15)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Numero Aprovacao Cartao", Description=@"", Order=15, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.NUMERO_APROVACAO_CARTAO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_APROVACAO_CARTAO]")]
    
    public string NumeroAprovacaoCartao
    {
        get
        {
            return _NumeroAprovacaoCartao; 
        }
        set
        {
            if (_NumeroAprovacaoCartao != value)
            {                
                ValidateProperty("NumeroAprovacaoCartao", value);
                RaiseDataMemberChanging("NumeroAprovacaoCartao");
                _NumeroAprovacaoCartao = value;
                RaiseDataMemberChanged("NumeroAprovacaoCartao");
            }
        }
    }

    /// <summary>
    /// Optional text declared with width 10. Null and "" stay distinct, and the setter compares
    /// them as different values.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroLote", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(10)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Numero Lote", Description=@"", Order=16, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.NUMERO_LOTE")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_LOTE]")]
    
    public string NumeroLote
    {
        get
        {
            return _NumeroLote; 
        }
        set
        {
            if (_NumeroLote != value)
            {                
                ValidateProperty("NumeroLote", value);
                RaiseDataMemberChanging("NumeroLote");
                _NumeroLote = value;
                RaiseDataMemberChanged("NumeroLote");
            }
        }
    }

    /// <summary>
    /// Optional text of width 15. It is mapped to NUMERO_TITULO in CreateMetaDataMaps and projected
    /// from the same column in OnSearchingReplacement.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroTitulo", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(15)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Numero Titulo", Description=@"", Order=17, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.NUMERO_TITULO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_TITULO]")]
    
    public string NumeroTitulo
    {
        get
        {
            return _NumeroTitulo; 
        }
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

    /// <summary>
    /// Nullable&lt;byte&gt; holds 0 through 255. An int larger than that cannot be assigned without
    /// an explicit cast, which would wrap or throw depending on checked context.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="OrigemLote", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Origem Lote", Description=@"", Order=18, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.ORIGEM_LOTE")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.ORIGEM_LOTE]")]
    
    public Nullable<byte> OrigemLote
    {
        get
        {
            return _OrigemLote; 
        }
        set
        {
            if (_OrigemLote != value)
            {                
                ValidateProperty("OrigemLote", value);
                RaiseDataMemberChanging("OrigemLote");
                _OrigemLote = value;
                RaiseDataMemberChanged("OrigemLote");
            }
        }
    }


    /// <summary>
    /// A key part declared as text of width 2, and the only property whose FunctionalPoint sets
    /// IsAutomaticSequency[true]. Being text, it sorts by characters, so unpadded values order as
    /// "1", "10", "2" rather than 1, 2, 10.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Parcela", Description=@"", Order=19, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [KeyAttribute()]
    [BeltaroStringLength(2)]
    [XmlAttribute()]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.PARCELA]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.PARCELA")]
    
    public  string  Parcela 
   {

        get
        {
            // Same lazy fallback as the other key getters. A missing Parcela reads as "" rather
            // than null, so code that builds keys from it never sees null.
            if(_Parcela.IsNullOrEmpty()) {
                _Parcela = string.Empty;
            }
            return _Parcela; 
        }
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

    /// <summary>
    /// Required int without a length attribute. Its FunctionalPoint declares Precision[12:0], and
    /// the C# type still bounds it to the Int32 range. BeltaroRequired sees 0 on a fresh instance,
    /// not null.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ParcelasCartao", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Parcelas Cartao", Description=@"", Order=20, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.PARCELAS_CARTAO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.PARCELAS_CARTAO")]
    
    public int ParcelasCartao
    {
        get
        {
            return _ParcelasCartao; 
        }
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

    /// <summary>
    /// Optional text declared with width 8 and an ordinary TextBox editor. It has no getter
    /// fallback.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="RedeControladora", EmitDefaultValue=true)]
    [XmlAttribute()]
    [BeltaroStringLength(8)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Rede Controladora", Description=@"", Order=21, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.REDE_CONTROLADORA")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.REDE_CONTROLADORA]")]
    
    public string RedeControladora
    {
        get
        {
            return _RedeControladora; 
        }
        set
        {
            if (_RedeControladora != value)
            {                
                ValidateProperty("RedeControladora", value);
                RaiseDataMemberChanging("RedeControladora");
                _RedeControladora = value;
                RaiseDataMemberChanged("RedeControladora");
            }
        }
    }


    /// <summary>
    /// Key part of declared width 3. Together with PrefixoErpOrigem, CodigoFilial and
    /// LancamentoCaixa, it forms the four names the LojaVenda association matches on.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Terminal", Description=@"", Order=22, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [KeyAttribute()]
    [BeltaroStringLength(3)]
    [XmlAttribute()]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TERMINAL]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.TERMINAL")]
    
    public  string  Terminal 
   {

        get
        {
            // Same fallback as the other three key getters, and the setter below still compares
            // the raw field. The first read and the first write therefore interact as they do for
            // CodigoFilial.
            if(_Terminal.IsNullOrEmpty()) {
                _Terminal = string.Empty;
            }
            return _Terminal; 
        }
        set
        {
            if (_Terminal != value)
            {                
                ValidateProperty("Terminal", value);
                RaiseDataMemberChanging("Terminal");
                _Terminal = value;
                RaiseDataMemberChanged("Terminal");
            }
        }
    }


    /// <summary>
    /// Required width-1 text, with DataMember IsRequired=true and FunctionalPoint IsNull[false].
    /// Null is still accepted by the field until ValidateProperty decides otherwise.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TipoPgto", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Tipo Pgto", Description=@"", Order=23, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroStringLength(1)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.TIPO_PGTO")]
    [RoundtripOriginalAttribute()]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TIPO_PGTO]")]
    
    public string TipoPgto
    {
        get
        {
            return _TipoPgto; 
        }
        set
        {
            if (_TipoPgto != value)
            {                
                ValidateProperty("TipoPgto", value);
                RaiseDataMemberChanging("TipoPgto");
                _TipoPgto = value;
                RaiseDataMemberChanged("TipoPgto");
            }
        }
    }

    /// <summary>
    /// Money-style decimal with Precision[14:2] and format N2. For example, 3 displays as 3.00,
    /// while the stored value keeps whatever scale was assigned.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Troco", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Troco", Description=@"", Order=24, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.TROCO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TROCO]")]
    
    public Nullable<decimal> Troco
    {
        get
        {
            return _Troco; 
        }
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

    /// <summary>
    /// Shares Precision[14:2] and N2 with Troco, ValorCancelado, ValorMoeda, ValorParcelaFinanc and
    /// ValorTac. In a comma-grouping culture, 1234.5 displays as 1,234.50.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Valor", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Valor", Description=@"", Order=25, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR]")]
    
    public Nullable<decimal> Valor
    {
        get
        {
            return _Valor; 
        }
        set
        {
            // Decimal equality is by numeric value, so 2.50 and 2.5 are equal. Assigning 2.50 over
            // a stored 2.5 is skipped, and the field keeps the scale first stored.
            if (_Valor != value)
            {                
                ValidateProperty("Valor", value);
                RaiseDataMemberChanging("Valor");
                _Valor = value;
                RaiseDataMemberChanged("Valor");
            }
        }
    }

    /// <summary>
    /// Optional decimal with the same precision and display format as Valor. Null means absent, and
    /// it is distinct from 0.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorCancelado", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Valor Cancelado", Description=@"", Order=26, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR_CANCELADO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_CANCELADO]")]
    
    public Nullable<decimal> ValorCancelado
    {
        get
        {
            return _ValorCancelado; 
        }
        set
        {
            if (_ValorCancelado != value)
            {                
                ValidateProperty("ValorCancelado", value);
                RaiseDataMemberChanging("ValorCancelado");
                _ValorCancelado = value;
                RaiseDataMemberChanged("ValorCancelado");
            }
        }
    }

    /// <summary>
    /// Optional decimal mapped to VALOR_MOEDA. It follows the same lifted-null comparison and N2
    /// display as the other money fields.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorMoeda", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Valor Moeda", Description=@"", Order=27, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR_MOEDA")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_MOEDA]")]
    
    public Nullable<decimal> ValorMoeda
    {
        get
        {
            return _ValorMoeda; 
        }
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

    /// <summary>
    /// Display Order is 31 even though the property is declared before Vencimento, which has Order
    /// 28. Ordered UI therefore lists Vencimento first.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorParcelaFinanc", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Valor Parcela Financ", Description=@"", Order=31, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR_PARCELA_FINANC")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_PARCELA_FINANC]")]
    
    public Nullable<decimal> ValorParcelaFinanc
    {
        get
        {
            return _ValorParcelaFinanc; 
        }
        set
        {
            if (_ValorParcelaFinanc != value)
            {                
                ValidateProperty("ValorParcelaFinanc", value);
                RaiseDataMemberChanging("ValorParcelaFinanc");
                _ValorParcelaFinanc = value;
                RaiseDataMemberChanged("ValorParcelaFinanc");
            }
        }
    }

    /// <summary>
    /// Display Order 32 places this after ValorParcelaFinanc (31) and after Vencimento (28) in
    /// generated UI.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTac", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Valor Tac", Description=@"", Order=32, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VALOR_TAC")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_TAC]")]
    
    public Nullable<decimal> ValorTac
    {
        get
        {
            return _ValorTac; 
        }
        set
        {
            if (_ValorTac != value)
            {                
                ValidateProperty("ValorTac", value);
                RaiseDataMemberChanging("ValorTac");
                _ValorTac = value;
                RaiseDataMemberChanged("ValorTac");
            }
        }
    }

    /// <summary>
    /// Order 28 falls between ValorMoeda (27) and ValorParcelaFinanc (31), so sorted UI places
    /// Vencimento ahead of the two properties declared before it.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Vencimento", EmitDefaultValue=true)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name=@"Vencimento", Description=@"", Order=28, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PARCELAS.VENCIMENTO")]
    [RoundtripOriginalAttribute()]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VENCIMENTO]")]
    
    public Nullable<System.DateTime> Vencimento
    {
        get
        {
            return _Vencimento; 
        }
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
    #endregion   
    
    #region  Navigation Properties
    
    /// <summary>
    /// The association matches the same four names on both sides, PrefixoErpOrigem, CodigoFilial,
    /// Terminal and LancamentoCaixa, which mirrors the SubQueryInfo join on the class. XmlIgnore
    /// and SoapIgnore keep it out of XML and SOAP output, IncludeAttribute asks the domain service
    /// layer to send it along, and AutoGenerateField=false hides it from generated forms.
    /// </summary>
    [System.ComponentModel.DataAnnotations.AssociationAttribute(@"FK_LojaVenda_LojaVendaParcelas", @"PrefixoErpOrigem,CodigoFilial,Terminal,LancamentoCaixa", @"PrefixoErpOrigem,CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey=true)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="LojaVenda", EmitDefaultValue=true)]
    [XmlAttribute()]
    [System.Xml.Serialization.SoapIgnore()]
    [XmlIgnore()]
    [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
    [DisplayAttribute(AutoGenerateField=false)]    
    
    public LojaVenda LojaVenda
    {
        get
        {
            return _LojaVenda; 
        }
        set
        {
            // The setter only swaps the reference and calls RaisePropertyChanged. There is no
            // ValidateProperty, no DataMember event pair, and no copying of the parent's four key
            // values into this row, so keeping them consistent is up to the caller.
            if (_LojaVenda != value)
            {                
                _LojaVenda = value;
                RaisePropertyChanged("LojaVenda");
            }
        }
    }
    #endregion


	#region CreateMetaDataMaps
	
	/// <summary>
	/// Create metadata entry that connects the context class to EDM metadata 
	/// </summary>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
        // The base list is taken first, so any entries it supplies are kept and this method only
        // adds to them.
        var retValue = base.CreateMetaDataMaps();
        // Where with FirstOrDefault takes the first entry whose set name matches exactly under
        // case-sensitive string equality. If the base held two such entries, only the first would
        // receive the maps below.
        var item = retValue.Where(e => e.QualifiedEntitySetName=="Omni_Stage_ERP.LOJA_VENDA_PARCELAS").FirstOrDefault();
        if (item == null)
        {
            // Built only when the base supplied no entry. EdmEntityType is the EDM class, not this
            // one, so Source names refer to properties here and Target names refer to that class's
            // columns.
            item = new EdmEntityMetaData {CheckExistence = true, EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_PARCELAS), QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS"};

            retValue.Add(item);
        }

        // Each Add appends to PropertiesMap, so if the base entry already carried maps, these
        // follow them rather than replace them. Targets are the upper-case column names, for
        // example Baixa to BAIXA.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Baixa", Target="BAIXA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Banco", Target="BANCO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Moeda", Target="MOEDA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Troco", Target="TROCO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Valor", Target="VALOR", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Agencia", Target="AGENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Cotacao", Target="COTACAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        // This key maps PrefixoErpOrigem to ID_BELTARO. The names differ on purpose: the
        // FilterDataKey, EdmKey and the SubQueryInfo join all use ID_BELTARO. Renaming either side
        // breaks the mapping.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="PrefixoErpOrigem", Target="ID_BELTARO", TargetKeyName ="", IsKey=true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        // Key entries carry IsKey=true and an empty TargetKeyName. Five entries in this method are
        // keys, and every entry, key or not, has IsFK=false.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Parcela", Target="PARCELA", TargetKeyName ="", IsKey=true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Terminal", Target="TERMINAL", TargetKeyName ="", IsKey=true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="TipoPgto", Target="TIPO_PGTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ValorTac", Target="VALOR_TAC", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Vencimento", Target="VENCIMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="Finalizacao", Target="FINALIZACAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="NumeroLote", Target="NUMERO_LOTE", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="OrigemLote", Target="ORIGEM_LOTE", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ValorMoeda", Target="VALOR_MOEDA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ChequeCartao", Target="CHEQUE_CARTAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ChequeDigito", Target="CHEQUE_DIGITO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        // CodigoFilial, Terminal, LancamentoCaixa and ID_BELTARO, together with Parcela, make the
        // five-part key. These five names must stay the same as the PrimaryKeys list in the class
        // attribute.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="CodigoFilial", Target="CODIGO_FILIAL", TargetKeyName ="", IsKey=true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="DataHoraTef", Target="DATA_HORA_TEF", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="NumeroTitulo", Target="NUMERO_TITULO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ContaCorrente", Target="CONTA_CORRENTE", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        // Required but IsKey=false. The required flag on the property and the key flag in this map
        // are independent of each other.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ParcelasCartao", Target="PARCELAS_CARTAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ValorCancelado", Target="VALOR_CANCELADO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="IdDocumentoEcf", Target="ID_DOCUMENTO_ECF", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        // The last key entry added here. The five keys in this method, together with those in
        // PrimaryKeys, are CodigoFilial, ID_BELTARO, LancamentoCaixa, Parcela and Terminal.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="LancamentoCaixa", Target="LANCAMENTO_CAIXA", TargetKeyName ="", IsKey=true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="RedeControladora", Target="REDE_CONTROLADORA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="ValorParcelaFinanc", Target="VALOR_PARCELA_FINANC", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="CodigoAdministradora", Target="CODIGO_ADMINISTRADORA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="IdPlanoFinanciamento", Target="ID_PLANO_FINANCIAMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });
        // Last of 33 entries, one for each scalar property. A property added to the class needs
        // its own Add here, or this method will not link it to a column.
        item.PropertiesMap.Add(new EdmEntityPropertydMap { Source="NumeroAprovacaoCartao", Target="NUMERO_APROVACAO_CARTAO", IsKey=false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PARCELAS", RelationPropertyName ="LOJA_VENDA_PARCELAS" });

        // Returns the base list with this type's entry either added or extended in place. The same
        // entry object is changed, not copied.
        return retValue; 

	}
	#endregion CreateMetaDataMaps

    #region  Replicated Context on Search

	/// <summary>
	/// Custom implementation of the Search method 
	/// </summary>
    /// <param name="context">A replicated instance of the context</param>
    /// <param name="dynQuery">A dynamic search generated from the filter</param>
    /// <param name="parameters">The parameters to use with the dynamic query</param>
    /// <param name="entitySearchList">The entity search list.</param>
    public static IQueryable<LojaVendaParcelas> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, String dynQuery, List<System.Data.Objects.ObjectParameter> parameters, List<Beltaro.Tools.EntitySearch> entitySearchList)
    {
        // ObjectQuery.Where with a string takes an Entity SQL predicate and named ObjectParameter
        // values. ToArray turns the list into the params array, and an empty list simply passes
        // none. A null list fails here before any query is built.
        System.Data.Objects.ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_PARCELAS> objectQuery = context.LOJA_VENDA_PARCELAS.Where(dynQuery, parameters.ToArray()); 
        // Projects all 33 columns into new instances, but not LojaVenda, which stays null. The
        // object initializer assigns through the public setters, so the usual equality rules apply
        // per row. Because fields start at defaults, a null COTACAO or a 0 ID_BELTARO raises no
        // events, while non-default values run validation and both events.
        IQueryable<LojaVendaParcelas> iqueryable = objectQuery.Select(entity0 => new LojaVendaParcelas 
        { 

        Agencia = entity0.AGENCIA,
        Baixa = entity0.BAIXA,
        Banco = entity0.BANCO,
        ChequeCartao = entity0.CHEQUE_CARTAO,
        ChequeDigito = entity0.CHEQUE_DIGITO,
        CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
        CodigoFilial = entity0.CODIGO_FILIAL,
        ContaCorrente = entity0.CONTA_CORRENTE,
        Cotacao = entity0.COTACAO,
        DataHoraTef = entity0.DATA_HORA_TEF,
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
        Finalizacao = entity0.FINALIZACAO,
        IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
        PrefixoErpOrigem = entity0.ID_BELTARO,
        IdPlanoFinanciamento = entity0.ID_PLANO_FINANCIAMENTO,
        LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
        Moeda = entity0.MOEDA,
        NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
        NumeroLote = entity0.NUMERO_LOTE,
        NumeroTitulo = entity0.NUMERO_TITULO,
        OrigemLote = entity0.ORIGEM_LOTE,
        Parcela = entity0.PARCELA,
        ParcelasCartao = entity0.PARCELAS_CARTAO,
        RedeControladora = entity0.REDE_CONTROLADORA,
        Terminal = entity0.TERMINAL,
        TipoPgto = entity0.TIPO_PGTO,
        Troco = entity0.TROCO,
        Valor = entity0.VALOR,
        ValorCancelado = entity0.VALOR_CANCELADO,
        ValorMoeda = entity0.VALOR_MOEDA,
        ValorParcelaFinanc = entity0.VALOR_PARCELA_FINANC,
        ValorTac = entity0.VALOR_TAC,
        Vencimento = entity0.VENCIMENTO,
        });
        
        // The query is returned without being run. PrefixoErpOrigem is projected from ID_BELTARO
        // above, so rows that differ only in ID_BELTARO come back with different keys.
        return iqueryable;
    }
	#endregion

    #region  OnAdded, OnDeleted methods

    /// <summary>
    /// Callback method called after this object is added to the entity set
    /// </summary>
    public void OnAfterAdd()
    {
    }       

	/// <summary>
    /// Callback method called before this object is deleted on the entity set
    /// </summary>
    public void OnBeforeDelete()
    {
    }
    #endregion

	#region  Context Properties
        



        /// <summary>
        /// Gets the information about current selection on 'Where-Used' queries
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so any caller that reads BusinessControl must handle null.
            get
            {
                return null;
            }
        }
  
  
        /// <summary>
        /// Null until assigned. Nothing in this class sets any StateRule field, so each rule stays
        /// null unless outside code supplies one.
        /// </summary>
        private  VisualStateRule _AgenciaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Agencia'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule AgenciaStateRule
        {
            get
            {
                return _AgenciaStateRule;
            }
            set
            {
                // The != test decides whether anything happens. Assigning the same rule object
                // again is silent, and no ValidateProperty call is made for these display-state
                // properties.
                if (_AgenciaStateRule != value)
                {
                    _AgenciaStateRule = value;
                    // The literal must match the property name for listeners that filter by name.
                    // A rename that leaves this text alone keeps announcing the old name.
                    this.RaisePropertyChanged("AgenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule properties notify through RaisePropertyChanged, the same call the LojaVenda
        /// navigation uses, not through the RaiseDataMemberChanging and RaiseDataMemberChanged pair
        /// the data properties use.
        /// </summary>
        private  VisualStateRule _BaixaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Baixa'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule BaixaStateRule
        {
            get
            {
                return _BaixaStateRule;
            }
            set
            {
                if (_BaixaStateRule != value)
                {
                    _BaixaStateRule = value;
                    this.RaisePropertyChanged("BaixaStateRule");
                }
            }
        }
        
        /// <summary>
        /// IgnoreDataMember and XmlIgnore drop this rule from both DataContractSerializer and
        /// XmlSerializer output. A deserialized instance therefore arrives with the rule null,
        /// whatever the sender held.
        /// </summary>
        private  VisualStateRule _BancoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Banco'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule BancoStateRule
        {
            get
            {
                return _BancoStateRule;
            }
            set
            {
                if (_BancoStateRule != value)
                {
                    _BancoStateRule = value;
                    this.RaisePropertyChanged("BancoStateRule");
                }
            }
        }
        
        private  VisualStateRule _ChequeCartaoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ChequeCartao'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ChequeCartaoStateRule
        {
            get
            {
                return _ChequeCartaoStateRule;
            }
            set
            {
                if (_ChequeCartaoStateRule != value)
                {
                    _ChequeCartaoStateRule = value;
                    this.RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Pairs with ChequeDigito by name only. Nothing in this class connects setting
        /// ChequeDigito to changing this rule, or the reverse.
        /// </summary>
        private  VisualStateRule _ChequeDigitoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ChequeDigito'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ChequeDigitoStateRule
        {
            get
            {
                return _ChequeDigitoStateRule;
            }
            set
            {
                if (_ChequeDigitoStateRule != value)
                {
                    _ChequeDigitoStateRule = value;
                    this.RaisePropertyChanged("ChequeDigitoStateRule");
                }
            }
        }
        
        private  VisualStateRule _CodigoAdministradoraStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'CodigoAdministradora'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            get
            {
                return _CodigoAdministradoraStateRule;
            }
            set
            {
                if (_CodigoAdministradoraStateRule != value)
                {
                    _CodigoAdministradoraStateRule = value;
                    this.RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for a key property. Like every rule here it raises no data-member events, so
        /// changing it does not count as a change to the row's key or values.
        /// </summary>
        private  VisualStateRule _CodigoFilialStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'CodigoFilial'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        private  VisualStateRule _ContaCorrenteStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ContaCorrente'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ContaCorrenteStateRule
        {
            get
            {
                return _ContaCorrenteStateRule;
            }
            set
            {
                if (_ContaCorrenteStateRule != value)
                {
                    _ContaCorrenteStateRule = value;
                    this.RaisePropertyChanged("ContaCorrenteStateRule");
                }
            }
        }
        
        private  VisualStateRule _CotacaoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Cotacao'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule CotacaoStateRule
        {
            get
            {
                return _CotacaoStateRule;
            }
            set
            {
                if (_CotacaoStateRule != value)
                {
                    _CotacaoStateRule = value;
                    this.RaisePropertyChanged("CotacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// One rule exists for each of the 33 scalar properties and none for LojaVenda, so the
        /// navigation has no per-field display state in this class.
        /// </summary>
        private  VisualStateRule _DataHoraTefStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'DataHoraTef'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DataHoraTefStateRule
        {
            get
            {
                return _DataHoraTefStateRule;
            }
            set
            {
                if (_DataHoraTefStateRule != value)
                {
                    _DataHoraTefStateRule = value;
                    this.RaisePropertyChanged("DataHoraTefStateRule");
                }
            }
        }
        
        private  VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'DataParaTransferencia'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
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
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        private  VisualStateRule _FinalizacaoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Finalizacao'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule FinalizacaoStateRule
        {
            get
            {
                return _FinalizacaoStateRule;
            }
            set
            {
                if (_FinalizacaoStateRule != value)
                {
                    _FinalizacaoStateRule = value;
                    this.RaisePropertyChanged("FinalizacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the others: a private field, a getter that returns it, and a
        /// setter that writes and notifies only on a different reference.
        /// </summary>
        private  VisualStateRule _IdDocumentoEcfStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'IdDocumentoEcf'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule IdDocumentoEcfStateRule
        {
            get
            {
                return _IdDocumentoEcfStateRule;
            }
            set
            {
                if (_IdDocumentoEcfStateRule != value)
                {
                    _IdDocumentoEcfStateRule = value;
                    this.RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// This rule follows the property name PrefixoErpOrigem, not the column name ID_BELTARO.
        /// </summary>
        private  VisualStateRule _PrefixoErpOrigemStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'PrefixoErpOrigem'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Setting this rule to null when it is already null is a no-op. Setting it from null to an
        /// object, or back to null, raises one notification each time.
        /// </summary>
        private  VisualStateRule _IdPlanoFinanciamentoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'IdPlanoFinanciamento'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule IdPlanoFinanciamentoStateRule
        {
            get
            {
                return _IdPlanoFinanciamentoStateRule;
            }
            set
            {
                if (_IdPlanoFinanciamentoStateRule != value)
                {
                    _IdPlanoFinanciamentoStateRule = value;
                    this.RaisePropertyChanged("IdPlanoFinanciamentoStateRule");
                }
            }
        }
        
        private  VisualStateRule _LancamentoCaixaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'LancamentoCaixa'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return _LancamentoCaixaStateRule;
            }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Moeda is required but not a key, and its rule is handled exactly like those of optional
        /// fields. Nothing here reads the required attributes.
        /// </summary>
        private  VisualStateRule _MoedaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Moeda'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule MoedaStateRule
        {
            get
            {
                return _MoedaStateRule;
            }
            set
            {
                if (_MoedaStateRule != value)
                {
                    _MoedaStateRule = value;
                    this.RaisePropertyChanged("MoedaStateRule");
                }
            }
        }
        
        private  VisualStateRule _NumeroAprovacaoCartaoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'NumeroAprovacaoCartao'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule NumeroAprovacaoCartaoStateRule
        {
            get
            {
                return _NumeroAprovacaoCartaoStateRule;
            }
            set
            {
                if (_NumeroAprovacaoCartaoStateRule != value)
                {
                    _NumeroAprovacaoCartaoStateRule = value;
                    this.RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The notification text is "NumeroLoteStateRule", not "NumeroLote", so listeners bound to
        /// the data property do not receive it.
        /// </summary>
        private  VisualStateRule _NumeroLoteStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'NumeroLote'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule NumeroLoteStateRule
        {
            get
            {
                return _NumeroLoteStateRule;
            }
            set
            {
                if (_NumeroLoteStateRule != value)
                {
                    _NumeroLoteStateRule = value;
                    this.RaisePropertyChanged("NumeroLoteStateRule");
                }
            }
        }
        
        private  VisualStateRule _NumeroTituloStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'NumeroTitulo'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule NumeroTituloStateRule
        {
            get
            {
                return _NumeroTituloStateRule;
            }
            set
            {
                if (_NumeroTituloStateRule != value)
                {
                    _NumeroTituloStateRule = value;
                    this.RaisePropertyChanged("NumeroTituloStateRule");
                }
            }
        }
        
        private  VisualStateRule _OrigemLoteStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'OrigemLote'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule OrigemLoteStateRule
        {
            get
            {
                return _OrigemLoteStateRule;
            }
            set
            {
                if (_OrigemLoteStateRule != value)
                {
                    _OrigemLoteStateRule = value;
                    this.RaisePropertyChanged("OrigemLoteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the key part that separates rows under one LojaVenda. Like the other rules, it
        /// is not projected by OnSearchingReplacement and starts null on every loaded row.
        /// </summary>
        private  VisualStateRule _ParcelaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Parcela'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ParcelaStateRule
        {
            get
            {
                return _ParcelaStateRule;
            }
            set
            {
                if (_ParcelaStateRule != value)
                {
                    _ParcelaStateRule = value;
                    this.RaisePropertyChanged("ParcelaStateRule");
                }
            }
        }
        
        private  VisualStateRule _ParcelasCartaoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ParcelasCartao'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ParcelasCartaoStateRule
        {
            get
            {
                return _ParcelasCartaoStateRule;
            }
            set
            {
                if (_ParcelasCartaoStateRule != value)
                {
                    _ParcelasCartaoStateRule = value;
                    this.RaisePropertyChanged("ParcelasCartaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// There is no validation and no equality on contents, only the != test on the two rule
        /// references.
        /// </summary>
        private  VisualStateRule _RedeControladoraStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'RedeControladora'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule RedeControladoraStateRule
        {
            get
            {
                return _RedeControladoraStateRule;
            }
            set
            {
                if (_RedeControladoraStateRule != value)
                {
                    _RedeControladoraStateRule = value;
                    this.RaisePropertyChanged("RedeControladoraStateRule");
                }
            }
        }
        
        private  VisualStateRule _TerminalStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Terminal'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        
        /// <summary>
        /// The rule for TipoPgto follows the name of the property, as every rule here does. The two
        /// pieces of text that hold that name must change together on a rename.
        /// </summary>
        private  VisualStateRule _TipoPgtoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'TipoPgto'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TipoPgtoStateRule
        {
            get
            {
                return _TipoPgtoStateRule;
            }
            set
            {
                if (_TipoPgtoStateRule != value)
                {
                    _TipoPgtoStateRule = value;
                    this.RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }
        
        private  VisualStateRule _TrocoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Troco'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TrocoStateRule
        {
            get
            {
                return _TrocoStateRule;
            }
            set
            {
                if (_TrocoStateRule != value)
                {
                    _TrocoStateRule = value;
                    this.RaisePropertyChanged("TrocoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Pairs with Valor. A display rule here has no effect on how Valor compares decimals or
        /// formats them with N2.
        /// </summary>
        private  VisualStateRule _ValorStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Valor'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorStateRule
        {
            get
            {
                return _ValorStateRule;
            }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        
        private  VisualStateRule _ValorCanceladoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ValorCancelado'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorCanceladoStateRule
        {
            get
            {
                return _ValorCanceladoStateRule;
            }
            set
            {
                if (_ValorCanceladoStateRule != value)
                {
                    _ValorCanceladoStateRule = value;
                    this.RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Each rule keeps its own field, so setting one rule never touches another or any data
        /// property.
        /// </summary>
        private  VisualStateRule _ValorMoedaStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ValorMoeda'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorMoedaStateRule
        {
            get
            {
                return _ValorMoedaStateRule;
            }
            set
            {
                if (_ValorMoedaStateRule != value)
                {
                    _ValorMoedaStateRule = value;
                    this.RaisePropertyChanged("ValorMoedaStateRule");
                }
            }
        }
        
        private  VisualStateRule _ValorParcelaFinancStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ValorParcelaFinanc'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorParcelaFinancStateRule
        {
            get
            {
                return _ValorParcelaFinancStateRule;
            }
            set
            {
                if (_ValorParcelaFinancStateRule != value)
                {
                    _ValorParcelaFinancStateRule = value;
                    this.RaisePropertyChanged("ValorParcelaFinancStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for ValorTac. Its setter follows the same flow as the rest: compare, store, then
        /// raise one notification.
        /// </summary>
        private  VisualStateRule _ValorTacStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'ValorTac'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorTacStateRule
        {
            get
            {
                return _ValorTacStateRule;
            }
            set
            {
                if (_ValorTacStateRule != value)
                {
                    _ValorTacStateRule = value;
                    this.RaisePropertyChanged("ValorTacStateRule");
                }
            }
        }
        
        /// <summary>
        /// The last rule. Adding a scalar property means adding a rule field and property here if
        /// the same per-field display state is wanted for it.
        /// </summary>
        private  VisualStateRule _VencimentoStateRule;

        /// <summary>
        /// Gets or sets the state of the visual for 'Vencimento'.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule VencimentoStateRule
        {
            get
            {
                return _VencimentoStateRule;
            }
            set
            {
                if (_VencimentoStateRule != value)
                {
                    _VencimentoStateRule = value;
                    this.RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }
        
		#endregion
}
 //Fim da Classe
}
