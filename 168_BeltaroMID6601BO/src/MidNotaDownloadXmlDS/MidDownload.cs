/*
 * Models one MID_DOWNLOAD row as a publishable entity. Each column-backed property keeps its value
 * in a private field. Its setter does nothing for an equal value; otherwise it calls
 * ValidateProperty, then RaiseDataMemberChanging, writes the field, then calls
 * RaiseDataMemberChanged, in that order. CreateMetaDataMaps pairs those properties with the
 * MID_DOWNLOAD columns for the EDM layer, while EnderecoDownload and TemporaryIdDownload stay out
 * of that map. OnAfterAdd gives a newly added row a random non-negative IdDownload, and
 * TemporaryIdDownload falls back to that key while it holds none of its own. A parallel set of
 * VisualStateRule properties, kept out of XML and data-contract output, holds one rule for each
 * column property except ArquivoDownload and raises only RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    /// <summary>
    /// The class-level PrimaryKeys entry, the [Key] on IdDownload and the IsKey=true map entry in
    /// CreateMetaDataMaps all name ID_DOWNLOAD, so a key change has to touch all three.
    /// Serializable, DataContract and the per-property XmlAttribute markers let the row pass
    /// through binary, data-contract and XML serialization. IsReference=false turns off
    /// object-reference preservation in data-contract output.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys="MID_DOWNLOAD.ID_DOWNLOAD", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidDownload];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdDownload];ReadOnly[false];Entities[MID_DOWNLOAD:IdDownload];SubQueryInfo[];EdmEntityName[MID_DOWNLOAD];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="MidDownload")]
    public class MidDownload : Entity
    {
        /// <summary>
        /// Backing fields for the column properties. The Nullable types here are exactly the
        /// value-type columns whose FunctionalPoint metadata says IsNull[true]. The plain value
        /// types (IdDownload, IdGpeconFk, the three Indica flags and LxStatusDownload) are the ones
        /// marked BeltaroRequired. Of the strings, only EmailSolicitante is marked required.
        /// </summary>
        private string _Cnpj;
        private Nullable<DateTime> _DataMov;
        private string _EmailSolicitante;
        private Nullable<DateTime> _EmissaoFinal;
        private Nullable<DateTime> _EmissaoInicial;
        private Nullable<Int32> _IdCadastroEmissorFk;
        private Int32 _IdDownload;
        private Int32 _IdGpeconFk;
        private Boolean _IndicaNfc;
        private Boolean _IndicaNfe;
        private Boolean _IndicaNfeEntrada;
        private Byte _LxStatusDownload;
        private Nullable<Byte> _LxStatusNota;
        private Nullable<Int64> _NrNotaFinal;
        private Nullable<Int64> _NrNotaInicial;
        private String _Obs;
        private Nullable<Int32> _UltimoIdNota;
        /// <summary>
        /// Kept apart from _IdDownload and seeded from it lazily by the TemporaryIdDownload getter.
        /// It is written by no setter other than TemporaryIdDownload's and has no entry in the EDM
        /// map.
        /// </summary>
        private Int32 _TemporaryIdDownload;
        /// <summary>
        /// One rule field for each column property except ArquivoDownload. Their properties are
        /// excluded from XML and data-contract output, but the fields sit in a [Serializable] class
        /// with no NonSerialized marker.
        /// </summary>
        private VisualStateRule _CnpjStateRule;
        private VisualStateRule _DataMovStateRule;
        private VisualStateRule _EmailSolicitanteStateRule;
        private VisualStateRule _EmissaoFinalStateRule;
        private VisualStateRule _EmissaoInicialStateRule;
        private VisualStateRule _IdCadastroEmissorFkStateRule;
        private VisualStateRule _IdDownloadStateRule;
        private VisualStateRule _IdGpeconFkStateRule;
        private VisualStateRule _IndicaNfcStateRule;
        private VisualStateRule _IndicaNfeStateRule;
        private VisualStateRule _IndicaNfeEntradaStateRule;
        private VisualStateRule _LxStatusDownloadStateRule;
        private VisualStateRule _LxStatusNotaStateRule;
        private VisualStateRule _NrNotaFinalStateRule;
        private VisualStateRule _NrNotaInicialStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _UltimoIdNotaStateRule;
        
        /// <summary>
        /// CNPJ is limited to 14 characters by BeltaroStringLength and may be null.
        /// </summary>
        [Display(Name="Cnpj", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.CNPJ")]
        [DataMember(Name="Cnpj", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(14)]
        [FunctionalPointAttribute("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.CNPJ]")]
        public String Cnpj
        {
            get
            {
                return this._Cnpj;
            }
            set
            {
                // String != compares contents, so assigning an equal string, even a different
                // instance, skips validation and both change events. Assigning null while the
                // field is already null is likewise no change.
                if ((_Cnpj != value))
                {
                    // ValidateProperty sees the incoming value before any event fires or the field
                    // is written, so the field is only updated once that call returns.
                    this.ValidateProperty("Cnpj", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the write, so listeners observe the before and after states in
                    // that order; this ordering is repeated in every column setter below.
                    this.RaiseDataMemberChanging("Cnpj");
                    this._Cnpj = value;
                    this.RaiseDataMemberChanged("Cnpj");
                }
            }
        }
        
        /// <summary>
        /// Date column shown with the short date format (DataFormatString[d]) in a DateTimeTextBox;
        /// the time part of the DateTime is still stored.
        /// </summary>
        [Display(Name="Data Mov", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name="DataMov", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.DATA_MOV")]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.DATA_MOV]")]
        public Nullable<DateTime> DataMov
        {
            get
            {
                return this._DataMov;
            }
            set
            {
                // For Nullable<DateTime> the != is the lifted comparison: null to null counts as
                // no change, while null to a date, or a date back to null, counts as one and runs
                // the full validate-and-notify path.
                if ((_DataMov != value))
                {
                    this.ValidateProperty("DataMov", value);
                    this.RaiseDataMemberChanging("DataMov");
                    this._DataMov = value;
                    this.RaiseDataMemberChanged("DataMov");
                }
            }
        }
        
        /// <summary>
        /// The only string column marked required both by BeltaroRequired and by DataMember
        /// IsRequired, and capped at 100 characters by BeltaroStringLength.
        /// </summary>
        [Display(Name="Email Solicitante", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(100)]
        [DataMember(IsRequired=true, Name="EmailSolicitante", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.EMAIL_SOLICITANTE")]
        [FunctionalPointAttribute("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.EMAIL_SOLICITANTE]")]
        public String EmailSolicitante
        {
            get
            {
                return this._EmailSolicitante;
            }
            set
            {
                // Because the equality guard runs before validation, assigning null to a field
                // that is already null returns without calling ValidateProperty, so the required
                // check is not reached through this setter in that case.
                if ((_EmailSolicitante != value))
                {
                    this.ValidateProperty("EmailSolicitante", value);
                    this.RaiseDataMemberChanging("EmailSolicitante");
                    this._EmailSolicitante = value;
                    this.RaiseDataMemberChanged("EmailSolicitante");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with the same short-date display as DataMov. Each setter looks only at its
        /// own value; nothing in this class relates EmissaoFinal to EmissaoInicial.
        /// </summary>
        [Display(Name="Emissao Final", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.EMISSAO_FINAL")]
        [DataMember(Name="EmissaoFinal", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.EMISSAO_FINAL]")]
        public Nullable<DateTime> EmissaoFinal
        {
            get
            {
                return this._EmissaoFinal;
            }
            set
            {
                if ((_EmissaoFinal != value))
                {
                    this.ValidateProperty("EmissaoFinal", value);
                    this.RaiseDataMemberChanging("EmissaoFinal");
                    this._EmissaoFinal = value;
                    this.RaiseDataMemberChanged("EmissaoFinal");
                }
            }
        }
        
        /// <summary>
        /// Nullable date paired by name with EmissaoFinal; like every column here it is mapped by
        /// CreateMetaDataMaps, to EMISSAO_INICIAL.
        /// </summary>
        [Display(Name="Emissao Inicial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(Name="EmissaoInicial", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.EMISSAO_INICIAL")]
        [Editable(true)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.EMISSAO_INICIAL]")]
        public Nullable<DateTime> EmissaoInicial
        {
            get
            {
                return this._EmissaoInicial;
            }
            set
            {
                if ((_EmissaoInicial != value))
                {
                    this.ValidateProperty("EmissaoInicial", value);
                    this.RaiseDataMemberChanging("EmissaoInicial");
                    this._EmissaoInicial = value;
                    this.RaiseDataMemberChanged("EmissaoInicial");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int32 with a twelve-digit NumericTextBox format. CreateMetaDataMaps gives it
        /// IsFK=false, as it does every entry, so this class declares no relation for it.
        /// </summary>
        [Display(Name="Id Cadastro Emissor Fk", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [DataMember(Name="IdCadastroEmissorFk", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.ID_CADASTRO_EMISSOR_FK")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.ID_CADASTRO_EMISSOR_FK]")]
        public Nullable<Int32> IdCadastroEmissorFk
        {
            get
            {
                return this._IdCadastroEmissorFk;
            }
            set
            {
                if ((_IdCadastroEmissorFk != value))
                {
                    this.ValidateProperty("IdCadastroEmissorFk", value);
                    this.RaiseDataMemberChanging("IdCadastroEmissorFk");
                    this._IdCadastroEmissorFk = value;
                    this.RaiseDataMemberChanged("IdCadastroEmissorFk");
                }
            }
        }
        
        /// <summary>
        /// The entity key, and the only property whose FunctionalPoint metadata has
        /// IsAutomaticSequency[true]. OnAfterAdd assigns it through this setter, so a generated key
        /// also passes through ValidateProperty and raises both change events.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="IdDownload", EmitDefaultValue=true)]
        [Display(Name="Id Download", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.ID_DOWNLOAD")]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.ID_DOWNLOAD]")]
        public Int32 IdDownload
        {
            get
            {
                return this._IdDownload;
            }
            set
            {
                // Once the TemporaryIdDownload getter has copied a value that IsNullOrEmpty does
                // not treat as empty, later changes made here leave that copy untouched. Example:
                // read TemporaryIdDownload while IdDownload is 42, then set IdDownload to 77;
                // TemporaryIdDownload still returns 42.
                if ((_IdDownload != value))
                {
                    this.ValidateProperty("IdDownload", value);
                    this.RaiseDataMemberChanging("IdDownload");
                    this._IdDownload = value;
                    this.RaiseDataMemberChanged("IdDownload");
                }
            }
        }
        
        /// <summary>
        /// Required Int32. Being a value type it always holds a number, so an instance that was
        /// never assigned carries the type default 0 rather than null.
        /// </summary>
        [Display(Name="Id Gpecon Fk", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.ID_GPECON_FK")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.ID_GPECON_FK]")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IdGpeconFk", EmitDefaultValue=true)]
        public Int32 IdGpeconFk
        {
            get
            {
                return this._IdGpeconFk;
            }
            set
            {
                if ((_IdGpeconFk != value))
                {
                    this.ValidateProperty("IdGpeconFk", value);
                    this.RaiseDataMemberChanging("IdGpeconFk");
                    this._IdGpeconFk = value;
                    this.RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }
        
        /// <summary>
        /// Required Boolean shown as a CheckBox. A new instance starts at false, so assigning false
        /// to it is a no-op for the guard and raises no events.
        /// </summary>
        [Display(Name="Indica Nfc", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.INDICA_NFC")]
        [DataMember(IsRequired=true, Name="IndicaNfc", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.INDICA_NFC]")]
        public Boolean IndicaNfc
        {
            get
            {
                return this._IndicaNfc;
            }
            set
            {
                if ((_IndicaNfc != value))
                {
                    this.ValidateProperty("IndicaNfc", value);
                    this.RaiseDataMemberChanging("IndicaNfc");
                    this._IndicaNfc = value;
                    this.RaiseDataMemberChanged("IndicaNfc");
                }
            }
        }
        
        /// <summary>
        /// Same CheckBox flag pattern as IndicaNfc, mapped to INDICA_NFE; its default false is also
        /// what an untouched row carries into the map.
        /// </summary>
        [Display(Name="Indica Nfe", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.INDICA_NFE")]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.INDICA_NFE]")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IndicaNfe", EmitDefaultValue=true)]
        public Boolean IndicaNfe
        {
            get
            {
                return this._IndicaNfe;
            }
            set
            {
                if ((_IndicaNfe != value))
                {
                    this.ValidateProperty("IndicaNfe", value);
                    this.RaiseDataMemberChanging("IndicaNfe");
                    this._IndicaNfe = value;
                    this.RaiseDataMemberChanged("IndicaNfe");
                }
            }
        }
        
        /// <summary>
        /// Third required flag, mapped to INDICA_NFE_ENTRADA. The three flags are independent; no
        /// code in this class makes one depend on another.
        /// </summary>
        [Display(Name="Indica Nfe Entrada", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.INDICA_NFE_ENTRADA")]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.INDICA_NFE_ENTRADA]")]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="IndicaNfeEntrada", EmitDefaultValue=true)]
        public Boolean IndicaNfeEntrada
        {
            get
            {
                return this._IndicaNfeEntrada;
            }
            set
            {
                if ((_IndicaNfeEntrada != value))
                {
                    this.ValidateProperty("IndicaNfeEntrada", value);
                    this.RaiseDataMemberChanging("IndicaNfeEntrada");
                    this._IndicaNfeEntrada = value;
                    this.RaiseDataMemberChanged("IndicaNfeEntrada");
                }
            }
        }
        
        /// <summary>
        /// Required status held in a Byte, so the type itself limits it to 0 through 255, matching
        /// Precision[3:0]. Unlike LxStatusNota it cannot be null, and a new instance starts at 0.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.LX_STATUS_DOWNLOAD")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.LX_STATUS_DOWNLOAD]")]
        [DataMember(IsRequired=true, Name="LxStatusDownload", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Lx Status Download", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        public Byte LxStatusDownload
        {
            get
            {
                return this._LxStatusDownload;
            }
            set
            {
                if ((_LxStatusDownload != value))
                {
                    this.ValidateProperty("LxStatusDownload", value);
                    this.RaiseDataMemberChanging("LxStatusDownload");
                    this._LxStatusDownload = value;
                    this.RaiseDataMemberChanged("LxStatusDownload");
                }
            }
        }
        
        /// <summary>
        /// Optional counterpart to LxStatusDownload: Nullable&lt;Byte&gt;, so null means no value,
        /// and the setter's lifted != treats null-to-null as no change.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Lx Status Nota", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="LxStatusNota", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.LX_STATUS_NOTA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.LX_STATUS_NOTA")]
        public Nullable<Byte> LxStatusNota
        {
            get
            {
                return this._LxStatusNota;
            }
            set
            {
                if ((_LxStatusNota != value))
                {
                    this.ValidateProperty("LxStatusNota", value);
                    this.RaiseDataMemberChanging("LxStatusNota");
                    this._LxStatusNota = value;
                    this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int64 shown as a NumericTextBox, mapped to NR_NOTA_FINAL. As with the emission
        /// dates, nothing here checks it against NrNotaInicial.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember(Name="NrNotaFinal", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.NR_NOTA_FINAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.NR_NOTA_FINAL")]
        [XmlAttribute()]
        [Display(Name="Nr Nota Final", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        public Nullable<Int64> NrNotaFinal
        {
            get
            {
                return this._NrNotaFinal;
            }
            set
            {
                if ((_NrNotaFinal != value))
                {
                    this.ValidateProperty("NrNotaFinal", value);
                    this.RaiseDataMemberChanging("NrNotaFinal");
                    this._NrNotaFinal = value;
                    this.RaiseDataMemberChanged("NrNotaFinal");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int64 mapped to NR_NOTA_INICIAL. It follows the same guard, validate and notify
        /// steps as every other column setter.
        /// </summary>
        [Display(Name="Nr Nota Inicial", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="NrNotaInicial", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.NR_NOTA_INICIAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.NR_NOTA_INICIAL")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        public Nullable<Int64> NrNotaInicial
        {
            get
            {
                return this._NrNotaInicial;
            }
            set
            {
                if ((_NrNotaInicial != value))
                {
                    this.ValidateProperty("NrNotaInicial", value);
                    this.RaiseDataMemberChanging("NrNotaInicial");
                    this._NrNotaInicial = value;
                    this.RaiseDataMemberChanged("NrNotaInicial");
                }
            }
        }
        
        /// <summary>
        /// Declared beside its property rather than with the other backing fields. As a mapped
        /// column (ARQUIVO_DOWNLOAD) its setter takes the full validating path, and it is the one
        /// column without a matching StateRule property.
        /// </summary>
        private String _ArquivoDownload;
        /// <summary>
        /// The name of the request's zip (MID_DOWNLOAD.ARQUIVO_DOWNLOAD), which MidDownloadRules reads to build
        /// EnderecoDownload. Written from that caller.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.ARQUIVO_DOWNLOAD")]
        [XmlAttribute()]
        [DataMember(Name="ArquivoDownload", EmitDefaultValue=true)]
        [Display(Name="Arquivo Download", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.ARQUIVO_DOWNLOAD]")]
        public String ArquivoDownload
        {
            get
            {
                return this._ArquivoDownload;
            }
            set
            {
                if ((_ArquivoDownload != value))
                {
                    this.ValidateProperty("ArquivoDownload", value);
                    this.RaiseDataMemberChanging("ArquivoDownload");
                    this._ArquivoDownload = value;
                    this.RaiseDataMemberChanged("ArquivoDownload");
                }
            }
        }

        /// <summary>
        /// Unlike the column fields, this one backs a property with no RoundtripOriginal marker and
        /// no EDM map entry. Editable(false) marks it read-only for the display layer, though its
        /// setter is public.
        /// </summary>
        private String _EnderecoDownload;
        /// <summary>
        /// Where a finished request's zip stands (the configured download path, the file's folder and name),
        /// which MidDownloadRules fills and MidDownloadDS's business filter searches; no column.
        /// </summary>
        [Editable(false)]
        [XmlAttribute()]
        [DataMember(Name="EnderecoDownload", EmitDefaultValue=true)]
        [Display(Name="Endereco Download", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public String EnderecoDownload
        {
            get
            {
                return this._EnderecoDownload;
            }
            set
            {
                if ((_EnderecoDownload != value))
                {
                    // No ValidateProperty call here: the value goes straight to the change events
                    // and the field, so nothing declared in this class limits what is stored.
                    this.RaiseDataMemberChanging("EnderecoDownload");
                    this._EnderecoDownload = value;
                    this.RaiseDataMemberChanged("EnderecoDownload");
                }
            }
        }

        /// <summary>
        /// Free text shown in an EditBox. It carries no BeltaroStringLength attribute, unlike Cnpj
        /// and EmailSolicitante, and its Display Order of 16 places it before UltimoIdNota,
        /// ArquivoDownload and EnderecoDownload.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.OBS")]
        [XmlAttribute()]
        [DataMember(Name="Obs", EmitDefaultValue=true)]
        [Display(Name="Obs", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.OBS]")]
        public String Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((_Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int32 mapped to ULTIMO_ID_NOTA. It follows the same guard, validate and notify
        /// path as the other nullable columns.
        /// </summary>
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_DOWNLOAD.ULTIMO_ID_NOTA]")]
        [RoundtripOriginal()]
        [DataMember(Name="UltimoIdNota", EmitDefaultValue=true)]
        [Display(Name="Ultimo Id Nota", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_DOWNLOAD.ULTIMO_ID_NOTA")]
        [XmlAttribute()]
        public Nullable<Int32> UltimoIdNota
        {
            get
            {
                return this._UltimoIdNota;
            }
            set
            {
                if ((_UltimoIdNota != value))
                {
                    this.ValidateProperty("UltimoIdNota", value);
                    this.RaiseDataMemberChanging("UltimoIdNota");
                    this._UltimoIdNota = value;
                    this.RaiseDataMemberChanged("UltimoIdNota");
                }
            }
        }
        
        /// <summary>
        /// Serialized under the contract name EntityKeyLocalRelation rather than its own name and
        /// hidden from generated fields (AutoGenerateField=false). It shares Display Order 7 with
        /// IdDownload and has no entry in CreateMetaDataMaps.
        /// </summary>
        [Editable(true)]
        [Display(Name="Id Download (Tmp)", Description="Temporary Key", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        public Int32 TemporaryIdDownload
        {
            get
            {
                // Lazy seed: while the stored temporary key counts as empty under IsNullOrEmpty,
                // each read copies the current _IdDownload in, so a row keyed by OnAfterAdd
                // reports that same key here until the copy is non-empty.
                if (this._TemporaryIdDownload.IsNullOrEmpty())
                {
                    this._TemporaryIdDownload = this._IdDownload;
                }
                return this._TemporaryIdDownload;
            }
            set
            {
                // The setter only writes the field: no ValidateProperty and no change events, so a
                // binding is not told about this value changing. The guard merely skips equal
                // writes.
                if ((this._TemporaryIdDownload != value))
                {
                    this._TemporaryIdDownload = value;
                }
            }
        }
        
        /// <summary>
        /// Takes the list built by the base class and finds the entry for MID6601.MID_DOWNLOAD,
        /// creating one if absent. It then appends one map per column property, 18 in all, with
        /// Source the property name and Target the column. It returns the same list object the base
        /// call produced.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> edmInformation;
            EdmEntityMetaData mainEdmEntity;
            edmInformation = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when no entry has this qualified name, and the check
            // below turns that case into a new entry.
            mainEdmEntity = edmInformation.Where(e => (e.QualifiedEntitySetName == "MID6601.MID_DOWNLOAD")).FirstOrDefault();
            if ((mainEdmEntity == null))
            {
                mainEdmEntity = new EdmEntityMetaData();
                // A newly built entry gets CheckExistence=false and the EDM MID_DOWNLOAD type, and
                // joins the list before any map is added, so the appends below always have an
                // entry to land in.
                mainEdmEntity.CheckExistence = false;
                mainEdmEntity.EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_DOWNLOAD);
                mainEdmEntity.QualifiedEntitySetName = "MID6601.MID_DOWNLOAD";
                edmInformation.Add(mainEdmEntity);
            }
            // Maps are appended unconditionally, whether the entry was found or created. Every one
            // has IsFK=false and RelationPropertyName MID_DOWNLOAD. A new column property is only
            // mapped once a line for it is added here.
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Obs", Target="OBS", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="ArquivoDownload", Target="ARQUIVO_DOWNLOAD", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="Cnpj", Target="CNPJ", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="DataMov", Target="DATA_MOV", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="IndicaNfc", Target="INDICA_NFC", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="IndicaNfe", Target="INDICA_NFE", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            // The only entry with IsKey=true and the only one that sets TargetKeyName; it has to
            // stay in step with the [Key] on IdDownload and the class-level PrimaryKeys.
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="IdDownload", Target="ID_DOWNLOAD", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="IdGpeconFk", Target="ID_GPECON_FK", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EmissaoFinal", Target="EMISSAO_FINAL", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="NrNotaFinal", Target="NR_NOTA_FINAL", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="LxStatusNota", Target="LX_STATUS_NOTA", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="UltimoIdNota", Target="ULTIMO_ID_NOTA", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EmissaoInicial", Target="EMISSAO_INICIAL", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="NrNotaInicial", Target="NR_NOTA_INICIAL", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="EmailSolicitante", Target="EMAIL_SOLICITANTE", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="IndicaNfeEntrada", Target="INDICA_NFE_ENTRADA", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="LxStatusDownload", Target="LX_STATUS_DOWNLOAD", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            mainEdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap {Source="IdCadastroEmissorFk", Target="ID_CADASTRO_EMISSOR_FK", IsKey=false, IsFK=false, QualifiedEntitySetName="MID6601.MID_DOWNLOAD", RelationPropertyName="MID_DOWNLOAD"});
            return edmInformation;
        }
        
        /// <summary>
        /// Example: if the first four GUID bytes, read in the machine's byte order, give -5
        /// (0xFFFFFFFB), masking with int.MaxValue (0x7FFFFFFF) yields 0x7FFFFFFB, which is
        /// 2147483643. A read of int.MinValue masks to 0. The assignment goes through the
        /// IdDownload setter, so it validates and raises both change events.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key comes from the first four bytes of a new GUID read as Int32, then made
            // non-negative by masking off the sign bit. This gives the row a key in memory before
            // anything is saved.
            this.IdDownload = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Read-only and always returns null. IgnoreDataMember and XmlIgnore keep it out of
        /// data-contract and XML output.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Every StateRule property follows this shape, unlike the column setters. The != compares
        /// references unless VisualStateRule overloads it. There is no ValidateProperty, and only
        /// RaisePropertyChanged fires, not the RaiseDataMemberChanging and RaiseDataMemberChanged
        /// pair.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CnpjStateRule
        {
            get
            {
                return this._CnpjStateRule;
            }
            set
            {
                if ((_CnpjStateRule != value))
                {
                    this._CnpjStateRule = value;
                    this.RaisePropertyChanged("CnpjStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DataMov; same reference guard and single RaisePropertyChanged as CnpjStateRule.
        /// The property name raised is the rule's own name, not the column's.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataMovStateRule
        {
            get
            {
                return this._DataMovStateRule;
            }
            set
            {
                if ((_DataMovStateRule != value))
                {
                    this._DataMovStateRule = value;
                    this.RaisePropertyChanged("DataMovStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailSolicitanteStateRule
        {
            get
            {
                return this._EmailSolicitanteStateRule;
            }
            set
            {
                if ((_EmailSolicitanteStateRule != value))
                {
                    this._EmailSolicitanteStateRule = value;
                    this.RaisePropertyChanged("EmailSolicitanteStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoFinalStateRule
        {
            get
            {
                return this._EmissaoFinalStateRule;
            }
            set
            {
                if ((_EmissaoFinalStateRule != value))
                {
                    this._EmissaoFinalStateRule = value;
                    this.RaisePropertyChanged("EmissaoFinalStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoInicialStateRule
        {
            get
            {
                return this._EmissaoInicialStateRule;
            }
            set
            {
                if ((_EmissaoInicialStateRule != value))
                {
                    this._EmissaoInicialStateRule = value;
                    this.RaisePropertyChanged("EmissaoInicialStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdCadastroEmissorFkStateRule
        {
            get
            {
                return this._IdCadastroEmissorFkStateRule;
            }
            set
            {
                if ((_IdCadastroEmissorFkStateRule != value))
                {
                    this._IdCadastroEmissorFkStateRule = value;
                    this.RaisePropertyChanged("IdCadastroEmissorFkStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the key column IdDownload. Setting it leaves IdDownload and TemporaryIdDownload
        /// untouched; it only raises a change notification for the rule itself.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdDownloadStateRule
        {
            get
            {
                return this._IdDownloadStateRule;
            }
            set
            {
                if ((_IdDownloadStateRule != value))
                {
                    this._IdDownloadStateRule = value;
                    this.RaisePropertyChanged("IdDownloadStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdGpeconFkStateRule
        {
            get
            {
                return this._IdGpeconFkStateRule;
            }
            set
            {
                if ((_IdGpeconFkStateRule != value))
                {
                    this._IdGpeconFkStateRule = value;
                    this.RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaNfcStateRule
        {
            get
            {
                return this._IndicaNfcStateRule;
            }
            set
            {
                if ((_IndicaNfcStateRule != value))
                {
                    this._IndicaNfcStateRule = value;
                    this.RaisePropertyChanged("IndicaNfcStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaNfeStateRule
        {
            get
            {
                return this._IndicaNfeStateRule;
            }
            set
            {
                if ((_IndicaNfeStateRule != value))
                {
                    this._IndicaNfeStateRule = value;
                    this.RaisePropertyChanged("IndicaNfeStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaNfeEntradaStateRule
        {
            get
            {
                return this._IndicaNfeEntradaStateRule;
            }
            set
            {
                if ((_IndicaNfeEntradaStateRule != value))
                {
                    this._IndicaNfeEntradaStateRule = value;
                    this.RaisePropertyChanged("IndicaNfeEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for LxStatusDownload. Assigning the same rule instance again raises nothing,
        /// because the reference guard returns first.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusDownloadStateRule
        {
            get
            {
                return this._LxStatusDownloadStateRule;
            }
            set
            {
                if ((_LxStatusDownloadStateRule != value))
                {
                    this._LxStatusDownloadStateRule = value;
                    this.RaisePropertyChanged("LxStatusDownloadStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusNotaStateRule
        {
            get
            {
                return this._LxStatusNotaStateRule;
            }
            set
            {
                if ((_LxStatusNotaStateRule != value))
                {
                    this._LxStatusNotaStateRule = value;
                    this.RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NrNotaFinalStateRule
        {
            get
            {
                return this._NrNotaFinalStateRule;
            }
            set
            {
                if ((_NrNotaFinalStateRule != value))
                {
                    this._NrNotaFinalStateRule = value;
                    this.RaisePropertyChanged("NrNotaFinalStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NrNotaInicialStateRule
        {
            get
            {
                return this._NrNotaInicialStateRule;
            }
            set
            {
                if ((_NrNotaInicialStateRule != value))
                {
                    this._NrNotaInicialStateRule = value;
                    this.RaisePropertyChanged("NrNotaInicialStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((_ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        
        /// <summary>
        /// Last of the rule properties, for UltimoIdNota. A new column property that needs a rule
        /// would need its own field and property written in this same shape.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltimoIdNotaStateRule
        {
            get
            {
                return this._UltimoIdNotaStateRule;
            }
            set
            {
                if ((_UltimoIdNotaStateRule != value))
                {
                    this._UltimoIdNotaStateRule = value;
                    this.RaisePropertyChanged("UltimoIdNotaStateRule");
                }
            }
        }
    }
}
