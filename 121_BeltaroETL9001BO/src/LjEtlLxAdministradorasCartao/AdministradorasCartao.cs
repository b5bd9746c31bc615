/*
 * Holds one row of the POS9531 ADMINISTRADORAS_CARTAO set as a change-tracked entity built on
 * Beltaro.Data.Entity. It has twenty-two backing fields, each behind a property whose setter
 * returns early on an equal value and otherwise calls ValidateProperty, RaiseDataMemberChanging,
 * stores the value, then calls RaiseDataMemberChanged. CreateMetaDataMaps adds one map per
 * property to the framework's EDM metadata, pairing property names with column names, and marks
 * CodigoAdministradora as the only key. A navigation property reaches LxAdministradorasCartao
 * through LxCodAdministradora. A parallel set of VisualStateRule properties, kept out of
 * serialization, raises only plain property-changed notifications.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
/// <summary>
/// The class attributes name CODIGO_ADMINISTRADORA as the publication primary key, set IsUpdatable
/// to false and bind the view to the POS9531 EDM. The FunctionalPoint string supplies a sub-query
/// that matches an alias to its parent alias on LX_COD_ADMINISTRADORA, and it names
/// LX_ADMINISTRADORAS_CARTAO as the parent EDM entity. The injected GetIdentity snippet turns a
/// null administrator code into String.Empty, the same substitution the CodigoAdministradora getter
/// makes in this class.
/// </summary>
[Serializable]
[DataContract(IsReference = false, Name = "AdministradorasCartao")]
[BeltaroPublicationView(PrimaryKeys = "ADMINISTRADORAS_CARTAO.CODIGO_ADMINISTRADORA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
[InjectClientsideCode("GetIdentity", @"
            if (_codigoAdministradora == null) _codigoAdministradora =  String.Empty;")]
[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From ADMINISTRADORAS_CARTAO as #Alias#  where #Alias#.LX_COD_ADMINISTRADORA == #ParentAlias#.LX_COD_ADMINISTRADORA];EdmEntityName[ADMINISTRADORAS_CARTAO];EdmParentEntityName[LX_ADMINISTRADORAS_CARTAO];IsIQueryable[true]")]
public class AdministradorasCartao: Beltaro.Data.Entity
{
    /// <summary>
    /// These fields hold the raw column values. Value-type fields start at their defaults (false, 0
    /// or null) and string fields start at null until something assigns them. Within this class
    /// only the matching property setters write these fields, except _CodigoAdministradora, which
    /// its getter also rewrites.
    /// </summary>
    private bool _AceitaParcelamento;
	
    private string _Administradora;
	
    private string _CartaoNossoNum;
	
    /// <summary>
    /// This is a plain int, not nullable, so an entity that was never assigned reads 0; the
    /// property's FunctionalPoint flags it IsNull[false].
    /// </summary>
    private int _CartaoPreParcelas;
	
    private string _CartaoTelefone;
	
    private string _CartaoTelVoz;
	
    private string _CodAdmLinxpay;
	
    /// <summary>
    /// As a nullable short, it takes whole numbers from -32768 to 32767, or null when no credential
    /// code is stored.
    /// </summary>
    private Nullable<short> _CodCredenciadora;
	
    /// <summary>
    /// This is the primary-key storage. It can hold null until the CodigoAdministradora getter is
    /// first read and replaces null or empty with String.Empty.
    /// </summary>
    private string _CodigoAdministradora;
	
    private string _CodRedeControladora;
	
    /// <summary>
    /// Null means no date is stored. The setter keeps whatever DateTime it receives, including any
    /// time of day, because nothing here truncates it.
    /// </summary>
    private Nullable<System.DateTime> _DataParaTransferencia;
	
    private Nullable<int> _DiaAcerto;
	
    private Nullable<int> _DiasEntreParcelas;
	
    private bool _Inativo;
	
    /// <summary>
    /// This is the join value named on both sides of the LxAdministradorasCartao association and in
    /// the class sub-query. Neither this field nor the navigation field is updated when the other
    /// one changes.
    /// </summary>
    private string _LxCodAdministradora;
	
    /// <summary>
    /// As a nullable byte, it accepts 0 to 255 or null. The three-digit Precision on the property
    /// is already capped by the byte range at 255.
    /// </summary>
    private Nullable<byte> _ModalidadeQr;
	
    private Nullable<short> _ParcelasJurosLoja;
	
    private Nullable<short> _ParcelasMesFechado;
	
    private string _RedeControladora;
	
    private Nullable<short> _SugestaoParcelamento;
	
    /// <summary>
    /// This is a nullable decimal with Precision[8:3] on its property: up to eight digits, three of
    /// them after the point, for example 12345.678.
    /// </summary>
    private Nullable<decimal> _TaxaAdministracao;
	
    private Nullable<short> _TipoCartao;

    /// <summary>
    /// Maps to column ACEITA_PARCELAMENTO. IsRequired on DataMember makes the data-contract
    /// deserializer reject a payload that lacks this member. EmitDefaultValue = true means false is
    /// still written out. Display Order 1 places it first among generated fields.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.ACEITA_PARCELAMENTO")]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.ACEITA_PARCELAMENTO]")]
    [DataMember(IsRequired = true, Name = "AceitaParcelamento", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Aceita Parcelamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 1)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    public bool AceitaParcelamento
    {
        get
        {
            return this._AceitaParcelamento;
        }
        set
        {
            // An equal value returns at once, so assigning the flag it already holds skips
            // ValidateProperty and raises no events.
            if ((this._AceitaParcelamento != value))
            {
                // ValidateProperty runs before any notification or store. If it throws, the field
                // keeps its old value and neither the changing nor the changed call is made.
                this.ValidateProperty("AceitaParcelamento", value);
                // The changing call happens while the field still holds the old value, and the
                // changed call happens after the store. Handlers therefore see the before state on
                // one side and the after state on the other, and swapping these lines would break
                // that.
                this.RaiseDataMemberChanging("AceitaParcelamento");
                this._AceitaParcelamento = value;
                this.RaiseDataMemberChanged("AceitaParcelamento");
            }
        }
    }
    
    /// <summary>
    /// Required text mapped to ADMINISTRADORA and limited to 25 characters by
    /// BeltaroStringLength(25) and Precision[25:0]. The setter neither trims nor truncates, so a
    /// longer string reaches ValidateProperty unchanged.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.ADMINISTRADORA")]
    [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.ADMINISTRADORA]")]
    [BeltaroStringLength(25)]
    [DataMember(IsRequired = true, Name = "Administradora", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Administradora", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 2)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    public string Administradora
    {
        get
        {
            return this._Administradora;
        }
        set
        {
            // String != compares by value and ordinally. Changing "ABC" to "abc" counts as a
            // change and raises both events, while assigning a different string instance with the
            // same characters does nothing.
            if ((this._Administradora != value))
            {
                this.ValidateProperty("Administradora", value);
                this.RaiseDataMemberChanging("Administradora");
                this._Administradora = value;
                this.RaiseDataMemberChanged("Administradora");
            }
        }
    }
    
    /// <summary>
    /// Optional text for CARTAO_NOSSO_NUM: IsNull[true], no BeltaroRequired, and at most 18
    /// characters. Its DataMember has no IsRequired, so a payload can leave it out and the field
    /// then stays null.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.CARTAO_NOSSO_NUM")]
    [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.CARTAO_NOSSO_NUM]")]
    [BeltaroStringLength(18)]
    [DataMember(Name = "CartaoNossoNum", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cartao Nosso Num", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 3)]
    [RoundtripOriginal]
    public string CartaoNossoNum
    {
        get
        {
            return this._CartaoNossoNum;
        }
        set
        {
            // Null and empty string are different values here. Going from null to "" passes this
            // check, so ValidateProperty runs and both events are raised.
            if ((this._CartaoNossoNum != value))
            {
                this.ValidateProperty("CartaoNossoNum", value);
                this.RaiseDataMemberChanging("CartaoNossoNum");
                this._CartaoNossoNum = value;
                this.RaiseDataMemberChanged("CartaoNossoNum");
            }
        }
    }
    
    /// <summary>
    /// Required int column CARTAO_PRE_PARCELAS, shown in a numeric text box. Precision[12:0] is
    /// wider than an int can hold, so the int range, up to 2147483647, is what actually limits the
    /// value stored here.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.CARTAO_PRE_PARCELAS")]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.CARTAO_PRE_PARCELAS]")]
    [DataMember(IsRequired = true, Name = "CartaoPreParcelas", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cartao Pre Parcelas", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 4)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    public int CartaoPreParcelas
    {
        get
        {
            return this._CartaoPreParcelas;
        }
        set
        {
            // A new entity already holds 0. Assigning 0 as the first value therefore counts as no
            // change and raises nothing.
            if ((this._CartaoPreParcelas != value))
            {
                this.ValidateProperty("CartaoPreParcelas", value);
                this.RaiseDataMemberChanging("CartaoPreParcelas");
                this._CartaoPreParcelas = value;
                this.RaiseDataMemberChanged("CartaoPreParcelas");
            }
        }
    }
    
    /// <summary>
    /// Optional 18-character text column CARTAO_TELEFONE. Its Display Order is 6 while CartaoTelVoz
    /// has Order 5, so ordering by Display Order puts CartaoTelVoz ahead of this field even though
    /// it is declared later.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.CARTAO_TELEFONE")]
    [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.CARTAO_TELEFONE]")]
    [BeltaroStringLength(18)]
    [DataMember(Name = "CartaoTelefone", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cartao Telefone", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 6)]
    [RoundtripOriginal]
    public string CartaoTelefone
    {
        get
        {
            return this._CartaoTelefone;
        }
        set
        {
            // Null-to-null assignments also stop here, so clearing a telephone that is already
            // empty raises no events.
            if ((this._CartaoTelefone != value))
            {
                this.ValidateProperty("CartaoTelefone", value);
                this.RaiseDataMemberChanging("CartaoTelefone");
                this._CartaoTelefone = value;
                this.RaiseDataMemberChanged("CartaoTelefone");
            }
        }
    }
    
    /// <summary>
    /// Optional text column CARTAO_TEL_VOZ with the same 18-character limit and nullability as
    /// CartaoTelefone. Display Order 5 places it just before CartaoTelefone.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.CARTAO_TEL_VOZ")]
    [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.CARTAO_TEL_VOZ]")]
    [BeltaroStringLength(18)]
    [DataMember(Name = "CartaoTelVoz", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cartao Tel Voz", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 5)]
    [RoundtripOriginal]
    public string CartaoTelVoz
    {
        get
        {
            return this._CartaoTelVoz;
        }
        set
        {
            // The guard mirrors the other text setters: case or content differences count as a
            // change, and identical text is ignored.
            if ((this._CartaoTelVoz != value))
            {
                this.ValidateProperty("CartaoTelVoz", value);
                this.RaiseDataMemberChanging("CartaoTelVoz");
                this._CartaoTelVoz = value;
                this.RaiseDataMemberChanged("CartaoTelVoz");
            }
        }
    }
    
    /// <summary>
    /// Optional code column COD_ADM_LINXPAY, limited to 3 characters by BeltaroStringLength(3).
    /// Display Order is 7, the same value given to CodCredenciadora and CodRedeControladora, so
    /// that value alone does not fix the order of those three fields.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.COD_ADM_LINXPAY")]
    [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.COD_ADM_LINXPAY]")]
    [BeltaroStringLength(3)]
    [DataMember(Name = "CodAdmLinxpay", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cod Adm Linxpay", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 7)]
    [RoundtripOriginal]
    public string CodAdmLinxpay
    {
        get
        {
            return this._CodAdmLinxpay;
        }
        set
        {
            // A 4-character value is not cut back to 3 here; it passes this check and goes to
            // ValidateProperty as given.
            if ((this._CodAdmLinxpay != value))
            {
                this.ValidateProperty("CodAdmLinxpay", value);
                this.RaiseDataMemberChanging("CodAdmLinxpay");
                this._CodAdmLinxpay = value;
                this.RaiseDataMemberChanged("CodAdmLinxpay");
            }
        }
    }
    
    /// <summary>
    /// Nullable short column COD_CREDENCIADORA with Precision[6:0], shown in a numeric text box.
    /// Because it is numeric, it carries no string-length attribute.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.COD_CREDENCIADORA")]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.COD_CREDENCIADORA]")]
    [DataMember(Name = "CodCredenciadora", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cod Credenciadora", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 7)]
    [RoundtripOriginal]
    public Nullable<short> CodCredenciadora
    {
        get
        {
            return this._CodCredenciadora;
        }
        set
        {
            // Lifted != on Nullable<short>: null against 5 counts as a change, 5 against 5 does
            // not, and null against null does not. Clearing a code that is already null therefore
            // raises nothing.
            if ((this._CodCredenciadora != value))
            {
                this.ValidateProperty("CodCredenciadora", value);
                this.RaiseDataMemberChanging("CodCredenciadora");
                this._CodCredenciadora = value;
                this.RaiseDataMemberChanged("CodCredenciadora");
            }
        }
    }
    
    /// <summary>
    /// The entity key, marked by [Key] here and by IsKey in CreateMetaDataMaps. It is required,
    /// limited to 2 characters, and flagged IsAutomaticSequency[true] in its FunctionalPoint data.
    /// Its getter never hands back null, so callers can compare or hash the key without a null
    /// check.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.CODIGO_ADMINISTRADORA")]
    [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.CODIGO_ADMINISTRADORA]")]
    [BeltaroStringLength(2)]
    [DataMember(IsRequired = true, Name = "CodigoAdministradora", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Codigo Administradora", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 8)]
    [Key()]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    public string CodigoAdministradora
    {
        get
        {
			// When Beltaro.Tools.ObjectExtension.IsNullOrEmpty returns true, the field is
			// overwritten with String.Empty. This write skips ValidateProperty and raises no
			// event, so it does not show up as a data change.
			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodigoAdministradora))
			{
				// Because this write sits inside the getter, reading the key changes the object's
				// state. A fresh entity holds null until its first read and "" afterwards.
				this._CodigoAdministradora = String.Empty;
			}
            return this._CodigoAdministradora;
        }
        set
        {
            // The comparison uses the raw field, not the getter. On a fresh entity the field is
            // null, so setting "" counts as a change and raises events; after one read the field
            // is already "", and the same assignment does nothing.
            if ((this._CodigoAdministradora != value))
            {
                this.ValidateProperty("CodigoAdministradora", value);
                this.RaiseDataMemberChanging("CodigoAdministradora");
                this._CodigoAdministradora = value;
                this.RaiseDataMemberChanged("CodigoAdministradora");
            }
        }
    }
    
    /// <summary>
    /// Optional code column COD_REDE_CONTROLADORA, up to 8 characters, the same width as
    /// RedeControladora.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.COD_REDE_CONTROLADORA")]
    [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.COD_REDE_CONTROLADORA]")]
    [BeltaroStringLength(8)]
    [DataMember(Name = "CodRedeControladora", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Cod Rede Controladora", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 7)]
    [RoundtripOriginal]
    public string CodRedeControladora
    {
        get
        {
            return this._CodRedeControladora;
        }
        set
        {
            if ((this._CodRedeControladora != value))
            {
                this.ValidateProperty("CodRedeControladora", value);
                this.RaiseDataMemberChanging("CodRedeControladora");
                this._CodRedeControladora = value;
                this.RaiseDataMemberChanged("CodRedeControladora");
            }
        }
    }
    
    /// <summary>
    /// Nullable date column DATA_PARA_TRANSFERENCIA with DataFormatString "d", the short date
    /// pattern. A stored value carrying a time of day is displayed by its date alone, while the
    /// setter keeps the full DateTime.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.DATA_PARA_TRANSFERENCIA")]
    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.DATA_PARA_TRANSFERENCIA]")]
    [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Data Para Transferencia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 9)]
    [RoundtripOriginal()]
    public Nullable<System.DateTime> DataParaTransferencia
    {
        get
        {
            return this._DataParaTransferencia;
        }
        set
        {
            // Nullable<DateTime> equality compares ticks only. Two values with equal ticks but a
            // different Kind count as equal, so the Kind of the stored value does not change and
            // no event is raised.
            if ((this._DataParaTransferencia != value))
            {
                this.ValidateProperty("DataParaTransferencia", value);
                this.RaiseDataMemberChanging("DataParaTransferencia");
                this._DataParaTransferencia = value;
                this.RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
    }
    
    /// <summary>
    /// Nullable int column DIA_ACERTO. The setter puts no bounds on it, so any int, negative or
    /// large, or null reaches ValidateProperty as given.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.DIA_ACERTO")]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.DIA_ACERTO]")]
    [DataMember(Name = "DiaAcerto", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Dia Acerto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 10)]
    [RoundtripOriginal]
    public Nullable<int> DiaAcerto
    {
        get
        {
            return this._DiaAcerto;
        }
        set
        {
            // Only a real change passes: 10 to 10 stops here, while 10 to null or null to 10 goes
            // on to validation and events.
            if ((this._DiaAcerto != value))
            {
                this.ValidateProperty("DiaAcerto", value);
                this.RaiseDataMemberChanging("DiaAcerto");
                this._DiaAcerto = value;
                this.RaiseDataMemberChanged("DiaAcerto");
            }
        }
    }
    
    /// <summary>
    /// Nullable int column DIAS_ENTRE_PARCELAS, Precision[12:0], shown in a numeric text box with
    /// Display Order 11. As with DiaAcerto, the setter imposes no range.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.DIAS_ENTRE_PARCELAS")]
    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.DIAS_ENTRE_PARCELAS]")]
    [DataMember(Name = "DiasEntreParcelas", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Dias Entre Parcelas", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 11)]
    [RoundtripOriginal()]
    public Nullable<int> DiasEntreParcelas
    {
        get
        {
            return this._DiasEntreParcelas;
        }
        set
        {
            // The same early return applies, so repeated assignments of an unchanged interval stay
            // silent.
            if ((this._DiasEntreParcelas != value))
            {
                this.ValidateProperty("DiasEntreParcelas", value);
                this.RaiseDataMemberChanging("DiasEntreParcelas");
                this._DiasEntreParcelas = value;
                this.RaiseDataMemberChanged("DiasEntreParcelas");
            }
        }
    }
    
    /// <summary>
    /// Required bool column INATIVO. A new entity starts false, and with EmitDefaultValue = true
    /// that false is still written to the data-contract payload.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.INATIVO")]
    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.INATIVO]")]
    [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Inativo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 12)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    public bool Inativo
    {
        get
        {
            return this._Inativo;
        }
        set
        {
            // Toggling true then false raises two full rounds of validation and events, while
            // assigning false to a new entity raises none.
            if ((this._Inativo != value))
            {
                this.ValidateProperty("Inativo", value);
                this.RaiseDataMemberChanging("Inativo");
                this._Inativo = value;
                this.RaiseDataMemberChanged("Inativo");
            }
        }
    }
    
    /// <summary>
    /// Optional code column LX_COD_ADMINISTRADORA, up to 5 characters. The
    /// FK_LxAdministradorasCartao_AdministradorasCartao association pairs it with the same-named
    /// property on LxAdministradorasCartao, and the class sub-query matches rows on this same
    /// column.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA")]
    [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA]")]
    [BeltaroStringLength(5)]
    [DataMember(Name = "LxCodAdministradora", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Lx Cod Administradora", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 13)]
    [RoundtripOriginal]
    public string LxCodAdministradora
    {
        get
        {
            return this._LxCodAdministradora;
        }
        set
        {
            // This setter does not touch LxAdministradorasCartao. After the code changes, the
            // navigation property keeps whatever instance was last assigned to it.
            if ((this._LxCodAdministradora != value))
            {
                this.ValidateProperty("LxCodAdministradora", value);
                this.RaiseDataMemberChanging("LxCodAdministradora");
                this._LxCodAdministradora = value;
                this.RaiseDataMemberChanged("LxCodAdministradora");
            }
        }
    }
    
    /// <summary>
    /// Nullable byte column MODALIDADE_QR, shown in a numeric text box. It shares Display Order 16
    /// with ParcelasMesFechado.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.MODALIDADE_QR")]
    [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.MODALIDADE_QR]")]
    [DataMember(Name = "ModalidadeQr", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Modalidade Qr", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 16)]
    [RoundtripOriginal()]
    public Nullable<byte> ModalidadeQr
    {
        get
        {
            return this._ModalidadeQr;
        }
        set
        {
            // Lifted != on Nullable<byte> treats null and 0 as different, so null to 0 is a
            // change.
            if ((this._ModalidadeQr != value))
            {
                this.ValidateProperty("ModalidadeQr", value);
                this.RaiseDataMemberChanging("ModalidadeQr");
                this._ModalidadeQr = value;
                this.RaiseDataMemberChanged("ModalidadeQr");
            }
        }
    }
    
    /// <summary>
    /// Nullable short column PARCELAS_JUROS_LOJA, Precision[6:0], Display Order 15. It is optional,
    /// and its DataMember carries no IsRequired.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.PARCELAS_JUROS_LOJA")]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.PARCELAS_JUROS_LOJA]")]
    [DataMember(Name = "ParcelasJurosLoja", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Parcelas Juros Loja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 15)]
    [RoundtripOriginal]
    public Nullable<short> ParcelasJurosLoja
    {
        get
        {
            return this._ParcelasJurosLoja;
        }
        set
        {
            // No range check is done here: a negative count passes this comparison whenever it
            // differs from the stored value.
            if ((this._ParcelasJurosLoja != value))
            {
                this.ValidateProperty("ParcelasJurosLoja", value);
                this.RaiseDataMemberChanging("ParcelasJurosLoja");
                this._ParcelasJurosLoja = value;
                this.RaiseDataMemberChanged("ParcelasJurosLoja");
            }
        }
    }
    
    /// <summary>
    /// Nullable short column PARCELAS_MES_FECHADO, Precision[6:0]. Its Display Order of 16 is
    /// shared with ModalidadeQr.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.PARCELAS_MES_FECHADO")]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.PARCELAS_MES_FECHADO]")]
    [DataMember(Name = "ParcelasMesFechado", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Parcelas Mes Fechado", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 16)]
    [RoundtripOriginal()]
    public Nullable<short> ParcelasMesFechado
    {
        get
        {
            return this._ParcelasMesFechado;
        }
        set
        {
            // As with the other nullable counts, null and 0 are distinct, so changing between them
            // raises both events.
            if ((this._ParcelasMesFechado != value))
            {
                this.ValidateProperty("ParcelasMesFechado", value);
                this.RaiseDataMemberChanging("ParcelasMesFechado");
                this._ParcelasMesFechado = value;
                this.RaiseDataMemberChanged("ParcelasMesFechado");
            }
        }
    }
    
    /// <summary>
    /// Optional text column REDE_CONTROLADORA, up to 8 characters, with Display Order 17.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.REDE_CONTROLADORA")]
    [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.REDE_CONTROLADORA]")]
    [BeltaroStringLength(8)]
    [DataMember(Name = "RedeControladora", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Rede Controladora", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 17)]
    [RoundtripOriginal]
    public string RedeControladora
    {
        get
        {
            return this._RedeControladora;
        }
        set
        {
            // Ordinal comparison applies, so a value that differs only by trailing spaces still
            // counts as a change.
            if ((this._RedeControladora != value))
            {
                this.ValidateProperty("RedeControladora", value);
                this.RaiseDataMemberChanging("RedeControladora");
                this._RedeControladora = value;
                this.RaiseDataMemberChanged("RedeControladora");
            }
        }
    }
    
    /// <summary>
    /// Nullable short column SUGESTAO_PARCELAMENTO, Precision[6:0], shown in a numeric text box
    /// with Display Order 18.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.SUGESTAO_PARCELAMENTO")]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.SUGESTAO_PARCELAMENTO]")]
    [DataMember(Name = "SugestaoParcelamento", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Sugestao Parcelamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 18)]
    [RoundtripOriginal]
    public Nullable<short> SugestaoParcelamento
    {
        get
        {
            return this._SugestaoParcelamento;
        }
        set
        {
            // Equal values, including null to null, leave the field and its listeners untouched.
            if ((this._SugestaoParcelamento != value))
            {
                this.ValidateProperty("SugestaoParcelamento", value);
                this.RaiseDataMemberChanging("SugestaoParcelamento");
                this._SugestaoParcelamento = value;
                this.RaiseDataMemberChanged("SugestaoParcelamento");
            }
        }
    }
    
    /// <summary>
    /// Nullable decimal column TAXA_ADMINISTRACAO with Precision[8:3] and DataFormatString N3. A
    /// value of 2.5 is displayed with three decimals, as 2.500 with the current culture's
    /// separators, while the stored decimal keeps whatever scale was assigned.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.TAXA_ADMINISTRACAO")]
    [Beltaro.Tools.FunctionalPoint("Precision[8:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.TAXA_ADMINISTRACAO]")]
    [DataMember(Name = "TaxaAdministracao", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Taxa Administracao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 19)]
    [RoundtripOriginal()]
    public Nullable<decimal> TaxaAdministracao
    {
        get
        {
            return this._TaxaAdministracao;
        }
        set
        {
            // Decimal equality ignores trailing zeros. Assigning 2.500 over 2.5 is treated as no
            // change, so the stored scale stays the one first assigned.
            if ((this._TaxaAdministracao != value))
            {
                this.ValidateProperty("TaxaAdministracao", value);
                this.RaiseDataMemberChanging("TaxaAdministracao");
                this._TaxaAdministracao = value;
                this.RaiseDataMemberChanged("TaxaAdministracao");
            }
        }
    }
    
    /// <summary>
    /// Nullable short column TIPO_CARTAO, shown in a numeric text box. With Display Order 20 it
    /// comes last among the generated fields.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADMINISTRADORAS_CARTAO.TIPO_CARTAO")]
    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO.TIPO_CARTAO]")]
    [DataMember(Name = "TipoCartao", EmitDefaultValue = true)]
    [System.Xml.Serialization.XmlAttribute()]
    [Editable(true)]
    [Display(Name = "Tipo Cartao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 20)]
    [RoundtripOriginal]
    public Nullable<short> TipoCartao
    {
        get
        {
            return this._TipoCartao;
        }
        set
        {
            // An unchanged type code stops here, and any other short or null goes through
            // validation and both events.
            if ((this._TipoCartao != value))
            {
                this.ValidateProperty("TipoCartao", value);
                this.RaiseDataMemberChanging("TipoCartao");
                this._TipoCartao = value;
                this.RaiseDataMemberChanged("TipoCartao");
            }
        }
    }
    
    /// <summary>
    /// Holds the related LxAdministradorasCartao instance. It is not one of the mapped columns and
    /// has no map in CreateMetaDataMaps.
    /// </summary>
    private LxAdministradorasCartao _LxAdministradorasCartao;
    
    /// <summary>
    /// The Association pairs this entity's LxCodAdministradora with the same-named property on
    /// LxAdministradorasCartao, and IsForeignKey marks this side as holding the key. Include marks
    /// the association as one the domain service can send along with this entity. Display
    /// AutoGenerateField = false keeps it out of generated fields.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [Association("FK_LxAdministradorasCartao_AdministradorasCartao", "LxCodAdministradora", "LxCodAdministradora", IsForeignKey = true)]
    [DataMember(Name = "LxAdministradorasCartao", EmitDefaultValue = true)]
    [Include()]
    [Display(AutoGenerateField = false)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.Xml.Serialization.SoapIgnore()]
    public LxAdministradorasCartao LxAdministradorasCartao
    {
        get
        {
            return this._LxAdministradorasCartao;
        }
        set
        {
            // Assigning the instance already held raises nothing. Assigning null over a held
            // instance passes the check and raises the notification.
            if ((this._LxAdministradorasCartao != value))
            {
                this._LxAdministradorasCartao = value;
                // Only a "LxAdministradorasCartao" change notification is raised here, and no validation
                // or data-member events run, so the navigation value is not tracked as a data member.
                this.RaisePropertyChanged("LxAdministradorasCartao");
            }
        }
    }
    
    /// <summary>
    /// Extends the base metadata list rather than replacing it. It looks up the entry for
    /// POS9531.ADMINISTRADORAS_CARTAO and creates and appends one if none exists. It then appends
    /// one property map per data property, 22 in all, each linking a property name (Source) to its
    /// column (Target).
    /// </summary>
    public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
    {
        // The base maps come first, and this override only adds to them.
        System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> source = base.CreateMetaDataMaps();
        
		// The match on the set name is exact and case-sensitive. If the base list holds several
		// such entries, only the first one is extended.
		Beltaro.Data.EdmEntityMetaData _configurationFound = source.Where(e => e.QualifiedEntitySetName == @"POS9531.ADMINISTRADORAS_CARTAO").FirstOrDefault();
        if (_configurationFound == null)
        {
            // A new entry takes CheckExistence = false, the POS9531 EDM ADMINISTRADORAS_CARTAO
            // type, and the same set name used in the lookup, so a later call can find it by that
            // name.
            _configurationFound = new Beltaro.Data.EdmEntityMetaData();
            _configurationFound.CheckExistence = false;
            _configurationFound.EdmEntityType = typeof(Beltaro.POS9531.EDM.ADMINISTRADORAS_CARTAO);
            _configurationFound.QualifiedEntitySetName = @"POS9531.ADMINISTRADORAS_CARTAO";
            // The entry is added to the list before its maps are filled. Since both the list and
            // this local refer to the same object, the Adds below show up through the list too.
            source.Add(_configurationFound);
        }
		
        // Maps are appended, not merged, so an entry that already carried maps keeps them and
        // gains these 22 after them. Each Source must match a property name above and each Target
        // the column in that property's EdmKey; nothing here checks either string.
        _configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DiaAcerto", Target = "DIA_ACERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "TipoCartao", Target = "TIPO_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ModalidadeQr", Target = "MODALIDADE_QR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Administradora", Target = "ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CartaoTelVoz", Target = "CARTAO_TEL_VOZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CartaoTelefone", Target = "CARTAO_TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodAdmLinxpay", Target = "COD_ADM_LINXPAY", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CartaoNossoNum", Target = "CARTAO_NOSSO_NUM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodCredenciadora", Target = "COD_CREDENCIADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "RedeControladora", Target = "REDE_CONTROLADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "TaxaAdministracao", Target = "TAXA_ADMINISTRACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "AceitaParcelamento", Target = "ACEITA_PARCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		// CartaoPreParcelas maps to CARTAO_PRE_PARCELAS. Renaming the property without updating
		// this Source would leave the map pointing at a name the class no longer has.
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CartaoPreParcelas", Target = "CARTAO_PRE_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DiasEntreParcelas", Target = "DIAS_ENTRE_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ParcelasJurosLoja", Target = "PARCELAS_JUROS_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ParcelasMesFechado", Target = "PARCELAS_MES_FECHADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		// This is the only map with IsKey = true and the only one that sets TargetKeyName. It
		// agrees with the [Key] attribute and with PrimaryKeys on the class.
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodRedeControladora", Target = "COD_REDE_CONTROLADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		// IsFK stays false for this map as for every other one here; the foreign-key link is
		// declared only through the Association attribute.
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxCodAdministradora", Target = "LX_COD_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "SugestaoParcelamento", Target = "SUGESTAO_PARCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		_configurationFound.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO", RelationPropertyName = "ADMINISTRADORAS_CARTAO" });
		// Returns the very list the base call produced, so anyone holding that reference also sees
		// the added entry and maps.
		return source;
	}

    public void OnAfterAdd()
    {
    }

    public void OnBeforeDelete()
    {
    }

	/// <summary>
	/// Marked XmlIgnore and IgnoreDataMember, so it never travels with the serialized entity, and
	/// its getter returns null.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore()]
	[System.Runtime.Serialization.IgnoreDataMember()]
	public Beltaro.Tools.IBusinessContextControl BusinessControl
	{
		get
		{	
			return null;
		}
	}

    /// <summary>
    /// UI state rule for AceitaParcelamento. Like every StateRule property below, it is excluded
    /// from data-contract and XML serialization, so a deserialized copy starts with null here.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _AceitaParcelamentoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule AceitaParcelamentoStateRule
    {
        get
        {
            return _AceitaParcelamentoStateRule;
        }
        set
        {
            // Unlike the column setters, this one calls neither ValidateProperty nor the
            // data-member pair. It only raises RaisePropertyChanged with the rule's own name, and
            // an equal rule raises nothing.
            if (_AceitaParcelamentoStateRule != value)
            {
                _AceitaParcelamentoStateRule = value;
                this.RaisePropertyChanged("AceitaParcelamentoStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for Administradora. The notification names AdministradoraStateRule, not
    /// Administradora, so listeners must watch the rule's name to see rule changes.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _AdministradoraStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule AdministradoraStateRule
    {
        get
        {
            return _AdministradoraStateRule;
        }
        set
        {
            // The guard works as in AceitaParcelamentoStateRule: an unchanged rule raises nothing,
            // and null over a rule does raise.
            if (_AdministradoraStateRule != value)
            {
                _AdministradoraStateRule = value;
                this.RaisePropertyChanged("AdministradoraStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for CartaoNossoNum. It holds no column data and has no map in
    /// CreateMetaDataMaps.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CartaoNossoNumStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CartaoNossoNumStateRule
    {
        get
        {
            return _CartaoNossoNumStateRule;
        }
        set
        {
            if (_CartaoNossoNumStateRule != value)
            {
                _CartaoNossoNumStateRule = value;
                this.RaisePropertyChanged("CartaoNossoNumStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for CartaoPreParcelas. Assigning a rule here leaves CartaoPreParcelas and its
    /// validation untouched.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CartaoPreParcelasStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CartaoPreParcelasStateRule
    {
        get
        {
            return _CartaoPreParcelasStateRule;
        }
        set
        {
            if (_CartaoPreParcelasStateRule != value)
            {
                _CartaoPreParcelasStateRule = value;
                this.RaisePropertyChanged("CartaoPreParcelasStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for CartaoTelefone, kept only in memory on this instance.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CartaoTelefoneStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CartaoTelefoneStateRule
    {
        get
        {
            return _CartaoTelefoneStateRule;
        }
        set
        {
            if (_CartaoTelefoneStateRule != value)
            {
                _CartaoTelefoneStateRule = value;
                this.RaisePropertyChanged("CartaoTelefoneStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for CartaoTelVoz. The field starts null, and the getter returns it as is
    /// without substituting a default.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CartaoTelVozStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CartaoTelVozStateRule
    {
        get
        {
            return _CartaoTelVozStateRule;
        }
        set
        {
            if (_CartaoTelVozStateRule != value)
            {
                _CartaoTelVozStateRule = value;
                this.RaisePropertyChanged("CartaoTelVozStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for CodAdmLinxpay. Only RaisePropertyChanged with CodAdmLinxpayStateRule is
    /// raised on change.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CodAdmLinxpayStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CodAdmLinxpayStateRule
    {
        get
        {
            return _CodAdmLinxpayStateRule;
        }
        set
        {
            if (_CodAdmLinxpayStateRule != value)
            {
                _CodAdmLinxpayStateRule = value;
                this.RaisePropertyChanged("CodAdmLinxpayStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for CodCredenciadora. It is not serialized, so it does not travel with the
    /// entity.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CodCredenciadoraStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CodCredenciadoraStateRule
    {
        get
        {
            return _CodCredenciadoraStateRule;
        }
        set
        {
            if (_CodCredenciadoraStateRule != value)
            {
                _CodCredenciadoraStateRule = value;
                this.RaisePropertyChanged("CodCredenciadoraStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for the key CodigoAdministradora. Unlike the key's getter, this getter does
    /// no substitution, so it can return null.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CodigoAdministradoraStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CodigoAdministradoraStateRule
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
    /// Companion rule for CodRedeControladora. Replacing it raises only
    /// CodRedeControladoraStateRule.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _CodRedeControladoraStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule CodRedeControladoraStateRule
    {
        get
        {
            return _CodRedeControladoraStateRule;
        }
        set
        {
            if (_CodRedeControladoraStateRule != value)
            {
                _CodRedeControladoraStateRule = value;
                this.RaisePropertyChanged("CodRedeControladoraStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for DataParaTransferencia. It has no bearing on the "d" display format set on
    /// the date property.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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

    /// <summary>
    /// Companion rule for DiaAcerto. The equality guard in its setter keeps repeated assignments of
    /// the same rule silent.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _DiaAcertoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule DiaAcertoStateRule
    {
        get
        {
            return _DiaAcertoStateRule;
        }
        set
        {
            if (_DiaAcertoStateRule != value)
            {
                _DiaAcertoStateRule = value;
                this.RaisePropertyChanged("DiaAcertoStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for DiasEntreParcelas, excluded from both serializers by its attributes.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _DiasEntreParcelasStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule DiasEntreParcelasStateRule
    {
        get
        {
            return _DiasEntreParcelasStateRule;
        }
        set
        {
            if (_DiasEntreParcelasStateRule != value)
            {
                _DiasEntreParcelasStateRule = value;
                this.RaisePropertyChanged("DiasEntreParcelasStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for Inativo. Setting it does not change Inativo's value or raise Inativo's
    /// events.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _InativoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule InativoStateRule
    {
        get
        {
            return _InativoStateRule;
        }
        set
        {
            if (_InativoStateRule != value)
            {
                _InativoStateRule = value;
                this.RaisePropertyChanged("InativoStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for LxCodAdministradora. It is separate from the LxAdministradorasCartao
    /// navigation value and is not changed along with it.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _LxCodAdministradoraStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule LxCodAdministradoraStateRule
    {
        get
        {
            return _LxCodAdministradoraStateRule;
        }
        set
        {
            if (_LxCodAdministradoraStateRule != value)
            {
                _LxCodAdministradoraStateRule = value;
                this.RaisePropertyChanged("LxCodAdministradoraStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for ModalidadeQr. It starts null on new and deserialized instances alike.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _ModalidadeQrStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule ModalidadeQrStateRule
    {
        get
        {
            return _ModalidadeQrStateRule;
        }
        set
        {
            if (_ModalidadeQrStateRule != value)
            {
                _ModalidadeQrStateRule = value;
                this.RaisePropertyChanged("ModalidadeQrStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for ParcelasJurosLoja. A change raises only the rule's own notification name.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _ParcelasJurosLojaStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule ParcelasJurosLojaStateRule
    {
        get
        {
            return _ParcelasJurosLojaStateRule;
        }
        set
        {
            if (_ParcelasJurosLojaStateRule != value)
            {
                _ParcelasJurosLojaStateRule = value;
                this.RaisePropertyChanged("ParcelasJurosLojaStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for ParcelasMesFechado. It carries no Display attribute and has no map in
    /// CreateMetaDataMaps.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _ParcelasMesFechadoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule ParcelasMesFechadoStateRule
    {
        get
        {
            return _ParcelasMesFechadoStateRule;
        }
        set
        {
            if (_ParcelasMesFechadoStateRule != value)
            {
                _ParcelasMesFechadoStateRule = value;
                this.RaisePropertyChanged("ParcelasMesFechadoStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for RedeControladora, kept out of data-contract and XML output.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _RedeControladoraStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule RedeControladoraStateRule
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

    /// <summary>
    /// Companion rule for SugestaoParcelamento. Assigning the same instance again raises nothing.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _SugestaoParcelamentoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule SugestaoParcelamentoStateRule
    {
        get
        {
            return _SugestaoParcelamentoStateRule;
        }
        set
        {
            if (_SugestaoParcelamentoStateRule != value)
            {
                _SugestaoParcelamentoStateRule = value;
                this.RaisePropertyChanged("SugestaoParcelamentoStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for TaxaAdministracao. The N3 display format belongs to the decimal property,
    /// not to this rule.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _TaxaAdministracaoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule TaxaAdministracaoStateRule
    {
        get
        {
            return _TaxaAdministracaoStateRule;
        }
        set
        {
            if (_TaxaAdministracaoStateRule != value)
            {
                _TaxaAdministracaoStateRule = value;
                this.RaisePropertyChanged("TaxaAdministracaoStateRule");
            }
        }
    }

    /// <summary>
    /// Companion rule for TipoCartao, the last of the 22 rules, one for each mapped column
    /// property.
    /// </summary>
    private Beltaro.Tools.VisualStateRule _TipoCartaoStateRule;

    [System.Runtime.Serialization.IgnoreDataMember()]
    [System.Xml.Serialization.XmlIgnore()]
    public Beltaro.Tools.VisualStateRule TipoCartaoStateRule
    {
        get
        {
            return _TipoCartaoStateRule;
        }
        set
        {
            if (_TipoCartaoStateRule != value)
            {
                _TipoCartaoStateRule = value;
                this.RaisePropertyChanged("TipoCartaoStateRule");
            }
        }
    }
}
}
