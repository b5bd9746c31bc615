/*
 * Defines an entity keyed by Filial and RomaneioProduto, with eight data properties, a parallel
 * set of visual state rule properties, and a static hook that can narrow a search query. Each data
 * setter skips equal values, then validates the candidate value, raises a changing notification,
 * stores it and raises a changed notification, in that order. The two key getters turn a null or
 * empty field into String.Empty, so they never return null. OnSearching takes the query by
 * reference and, when an Exporting search entry has CARGA false, replaces it with a join against
 * LJ_ETL_REPOSITORIO. After that join, only rows whose TabelaRep and FiltroRep pair appears among
 * the selected repository rows remain. The state rule properties hold no data value and only raise
 * ordinary property change events.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM; 
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    /// <summary>
    /// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaTransitoHistoricoDomainService:LxStatusRegistro];CompositionHierarchy[wLojaTransitoHistorico];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaTransitoHistoricoDomainService:LxStatusRegistro];CompositionHierarchy[wLojaTransitoHistorico];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="wLojaTransitoHistorico")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_TRANSITO.FILIAL,LOJA_TRANSITO.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public class wLojaTransitoHistorico : Entity
    {
        #region Fields
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.EMISSAO]
        /// </summary>
        private System.Nullable<System.DateTime> _DataRecebimentoPacote;
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[true]
        /// </summary>
        private System.Nullable<bool> _EmTransito;
        
        /// <summary>
        /// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]
        /// </summary>
        private string _Filial;
        
        /// <summary>
        /// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]
        /// </summary>
        private string _FilialOrigem;
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO + '{#}FILIAL=' + LOJA_TRANSITO.FILIAL]
        /// </summary>
        private string _FiltroRep;
        
        /// <summary>
        /// Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]
        /// </summary>
        private string _RomaneioNfSaida;
        
        /// <summary>
        /// Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]
        /// </summary>
        private string _RomaneioProduto;
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['LOJA_TRANSITO']
        /// </summary>
        private string _TabelaRep;
        
        #endregion Fields
        
        #region Property Declarations
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.EMISSAO]
        /// </summary>
        [Display(Name="DataRecebimentoPacote", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="DataRecebimentoPacote", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_TRANSITO.EMISSAO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [Editable(true)]
        public DateTime? DataRecebimentoPacote
        {
            // Returns the stored value as is, so null comes back unchanged; no default is
            // substituted on read, unlike the Filial and RomaneioProduto getters.
            get
            {
                return _DataRecebimentoPacote;
            }
            set
            {
                // The lifted != on a nullable date compares values, so assigning the same date, or
                // null over null, skips validation and raises no notifications at all.
                if (_DataRecebimentoPacote != value)
                {
                    // Validation sees the candidate value while the field still holds the old one,
                    // because it runs before any notification or assignment.
                    this.ValidateProperty("DataRecebimentoPacote", value);
                    // Changing is raised before the assignment, so anything reacting to it can
                    // still read the previous value from the property.
                    this.RaiseDataMemberChanging("DataRecebimentoPacote");
                    this._DataRecebimentoPacote = value;
                    // Changed comes only after the field holds the new value, so readers notified
                    // here see the update.
                    this.RaiseDataMemberChanged("DataRecebimentoPacote");
                }
            }
        }
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[true]
        /// </summary>
        [Display(Name="EmTransito", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="EmTransito", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[true]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="true")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [Editable(true)]
        public bool? EmTransito
        {
            // Three states are possible on read: true, false or null. Nothing maps null to false
            // here.
            get
            {
                return _EmTransito;
            }
            set
            {
                // With bool? the lifted != treats null and false as different, so changing from
                // null to false runs the full validate-and-notify sequence, while false over false
                // does nothing.
                if (_EmTransito != value)
                {
                    this.ValidateProperty("EmTransito", value);
                    this.RaiseDataMemberChanging("EmTransito");
                    this._EmTransito = value;
                    // Raised last, so listeners never observe the changed notification without the
                    // new value already stored.
                    this.RaiseDataMemberChanged("EmTransito");
                }
            }
        }
        
        /// <summary>
        /// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]
        /// </summary>
        [Display(Name="Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_TRANSITO.FILIAL")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [XmlAttribute]
        [Editable(true)]
        public string Filial
        {
            // First key part. A null or empty field is replaced with String.Empty on read and
            // stored back, which matches the client-side GetIdentity code injected on the class.
            get
            {
                if (_Filial.IsNullOrEmpty())
                {
                  // This write goes straight to the field, bypassing ValidateProperty and the
                  // change notifications, so normalising a missing key raises no events.
                  _Filial = String.Empty;
                }
                return _Filial;
            }
            set
            {
                // String != compares by value, and null differs from an empty string, so assigning
                // "" over a null field still counts as a change and validates and notifies.
                if (_Filial != value)
                {
                    // The 25-character BeltaroStringLength limit and the BeltaroRequired rule
                    // declared on this property are checked here, before the field is changed.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    // The setter stores null as given; only the getter converts it, so the field
                    // can hold null between a set and the next read.
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]
        /// </summary>
        [Display(Name="Filial Origem", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="FilialOrigem", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_TRANSITO.FILIAL_ORIGEM")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [XmlAttribute]
        [Editable(true)]
        public string FilialOrigem
        {
            // Not part of the key, and unlike Filial this getter returns null unchanged, even
            // though it shares the same 25-character limit.
            get
            {
                return _FilialOrigem;
            }
            set
            {
                if (_FilialOrigem != value)
                {
                    this.ValidateProperty("FilialOrigem", value);
                    this.RaiseDataMemberChanging("FilialOrigem");
                    this._FilialOrigem = value;
                    this.RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO + '{#}FILIAL=' + LOJA_TRANSITO.FILIAL]
        /// </summary>
        [Display(Name="FiltroRep", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO + '{#}FILIAL=' + LOJA_TRANSITO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ROMANEIO_PRODUTO=\" + LOJA_TRANSITO.ROMANEIO_PRODUTO + \"{#}FILIAL=\" + LOJA_TRANSITO.FILIAL")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [Editable(true)]
        public string FiltroRep
        {
            // OnSearching joins this value against the FILTRO column of the repository table, so
            // its text must equal that column for the row to survive the filtered search. Its
            // EdmKey builds it from the ROMANEIO_PRODUTO and FILIAL columns with fixed text
            // between them.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Equal strings skip validation and notifications, just as in the other data
                // setters.
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    // The changed notification carries the property name as a literal, so renaming
                    // the property requires updating these strings as well.
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]
        /// </summary>
        [Display(Name="Romaneio Nf Saida", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="RomaneioNfSaida", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(15)]
        [XmlAttribute]
        [Editable(true)]
        public string RomaneioNfSaida
        {
            // Returns null unchanged. This value is neither a key part nor used by OnSearching.
            get
            {
                // The declared length is 15 characters, checked by BeltaroStringLength during
                // ValidateProperty in the setter.
                return _RomaneioNfSaida;
            }
            set
            {
                // A value that differs only by case still counts as a change, because string
                // inequality is case-sensitive.
                if (_RomaneioNfSaida != value)
                {
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    this._RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }
        
        /// <summary>
        /// Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]
        /// </summary>
        [Display(Name="Romaneio Produto", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_TRANSITO.ROMANEIO_PRODUTO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(8)]
        [XmlAttribute]
        [Editable(true)]
        public string RomaneioProduto
        {
            // Second key part, with the same null-to-empty normalisation as Filial. For example,
            // an instance whose value was never set reads back as "", and from then on the field
            // holds "".
            get
            {
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                  _RomaneioProduto = String.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
                // Setting null here leaves the field null until the next read, when the getter
                // turns it into "".
                if (_RomaneioProduto != value)
                {
                    // Checked against the 8-character BeltaroStringLength limit declared on this
                    // property, before any notification is raised.
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        
        /// <summary>
        /// Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['LOJA_TRANSITO']
        /// </summary>
        [Display(Name="TabelaRep", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['LOJA_TRANSITO']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_TRANSITO\"")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [Editable(true)]
        public string TabelaRep
        {
            // OnSearching matches this against the TABELA column and also limits repository rows
            // to LOJA_TRANSITO. So in the filtered search, a row survives only when this value is
            // LOJA_TRANSITO.
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    // Like the other data properties, a new table name is validated before the
                    // changing notification and the assignment.
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Property Declarations
        
        #region Callback Methods
        
        /// <summary>
        /// DomainService's AfterAdd method call
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// DomainService's BeforeDelete method call - Deletion
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        #endregion Callback Methods
        
        
        #region BusinessControl
        /// <summary>
        /// Excluded from both XML and data-contract serialization, so it never travels with the
        /// entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null: no business context control is attached to this entity, so any
                // caller reading it receives null.
                return null;
            }
        }
        #endregion BusinessControl
        #region StateRules

		#region DataRecebimentoPacoteStateRule
        
        /// <summary>
        /// Holds the visual rule for DataRecebimentoPacote in memory only. It does not depend on
        /// the data value it describes.
        /// </summary>
        private VisualStateRule _DataRecebimentoPacoteStateRule;
        
        /// <summary>
        /// Both ignore attributes keep the rule out of XML and data-contract serialization, so a
        /// rule assigned on one side is not carried across.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRecebimentoPacoteStateRule
        {
            get
            {
                return _DataRecebimentoPacoteStateRule;
            }
            set
            {
                // Only a different rule raises a notification; assigning the same instance again
                // does nothing.
                if(_DataRecebimentoPacoteStateRule != value)
                {
                    _DataRecebimentoPacoteStateRule = value;
                    // Uses RaisePropertyChanged rather than RaiseDataMemberChanged, so replacing a
                    // rule notifies bindings without going through validation or the data-member
                    // change path of the data properties.
                    this.RaisePropertyChanged("DataRecebimentoPacoteStateRule");
                }
            }
        }
        #endregion DataRecebimentoPacoteStateRule
        
		#region EmTransitoStateRule
        
        /// <summary>
        /// Starts as null, like every state rule field here, until a rule is assigned.
        /// </summary>
        private VisualStateRule _EmTransitoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmTransitoStateRule
        {
            get
            {
                // May return null when no rule has been set; consumers of EmTransitoStateRule need
                // to allow for that.
                return _EmTransitoStateRule;
            }
            set
            {
                if(_EmTransitoStateRule != value)
                {
                    _EmTransitoStateRule = value;
                    // No changing event precedes this one, so there is no point at which the old
                    // rule is announced before replacement.
                    this.RaisePropertyChanged("EmTransitoStateRule");
                }
            }
        }
        #endregion EmTransitoStateRule
        
		#region FilialStateRule
        
        /// <summary>
        /// Visual rule for the first key part. It is kept separately from the key value and has no
        /// effect on identity.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if(_FilialStateRule != value)
                {
                    // There is no validation step here, unlike the data setters, so any rule
                    // instance, including null, is accepted.
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        #endregion FilialStateRule
        
		#region FilialOrigemStateRule
        
        /// <summary>
        /// Rule for FilialOrigem. Same in-memory, non-serialized pattern as the other rule fields.
        /// </summary>
        private VisualStateRule _FilialOrigemStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialOrigemStateRule
        {
            get
            {
                return _FilialOrigemStateRule;
            }
            set
            {
                if(_FilialOrigemStateRule != value)
                {
                    // Assignment happens before the notification, so handlers of
                    // FilialOrigemStateRule read the new rule.
                    _FilialOrigemStateRule = value;
                    this.RaisePropertyChanged("FilialOrigemStateRule");
                }
            }
        }
        #endregion FilialOrigemStateRule
        
		#region FiltroRepStateRule
        
        /// <summary>
        /// Rule for FiltroRep. Replacing it does not affect how OnSearching uses the FiltroRep
        /// value.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // Assigning null over an existing rule counts as a change and raises the
                // notification.
                if(_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        #endregion FiltroRepStateRule
        
		#region RomaneioNfSaidaStateRule
        
        /// <summary>
        /// Rule for RomaneioNfSaida, held only for display state.
        /// </summary>
        private VisualStateRule _RomaneioNfSaidaStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RomaneioNfSaidaStateRule
        {
            get
            {
                return _RomaneioNfSaidaStateRule;
            }
            set
            {
                if(_RomaneioNfSaidaStateRule != value)
                {
                    _RomaneioNfSaidaStateRule = value;
                    // The name passed must match the property name exactly for bindings to pick up
                    // the change.
                    this.RaisePropertyChanged("RomaneioNfSaidaStateRule");
                }
            }
        }
        #endregion RomaneioNfSaidaStateRule
        
		#region RomaneioProdutoStateRule
        
        /// <summary>
        /// Rule for the second key part. Like the Filial rule, it does not take part in identity.
        /// </summary>
        private VisualStateRule _RomaneioProdutoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                // Returns whatever was last assigned, with no default rule created on read.
                return _RomaneioProdutoStateRule;
            }
            set
            {
                if(_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        #endregion RomaneioProdutoStateRule
        
		#region TabelaRepStateRule
        
        /// <summary>
        /// Rule for TabelaRep, the last of the eight state rule fields that mirror the data
        /// properties one for one.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if(_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    // Only the property change event is raised; the entity's data-member tracking
                    // is left untouched for rule changes.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion TabelaRepStateRule

        #endregion StateRules

		#region AdapterExtension

        /// <summary>
        /// Static hook that may replace the caller's query through the ref parameter. The
        /// replacement happens only inside the branch guarded by a present Exporting entry and a
        /// false CARGA value.
        /// </summary>
        public static void OnSearching(ref IQueryable<wLojaTransitoHistorico> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList)
        {
            
            // recupera o contexto EF do DomainService
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

            // Faz a busca dos parâmetros customizados
            var expSearch = searchList?.FirstOrDefault(e => e.EntityName == "Exporting");
            // These defaults apply when the Exporting entry is absent, and are used only inside
            // the guarded branches.
            bool carga = false;
            int skip = 0;
            // CARGA and PAGINACAO_TAKE are read with unboxing casts, so the entry must supply a
            // bool and an int. A null value throws NullReferenceException, and a value of another
            // type throws InvalidCastException.
            if (!expSearch.IsNullOrEmpty()) { 
                carga = (bool)expSearch.GetExpressionValue("CARGA");
                skip = (int)expSearch.GetExpressionValue("PAGINACAO_TAKE");
            }
            // With CARGA true, the incoming query is left untouched. With CARGA false, it is
            // narrowed to rows listed in the repository and ends by projecting back to the entity
            // type, so it can be assigned to the same ref parameter.
            if (!expSearch.IsNullOrEmpty() && !carga)
            { 
                // DATA_HORA_CRIACAO must unbox to a DateTime. VERSAO is cast to string, which
                // accepts null without throwing.
                var dtHrLeituraRepositorio = (DateTime)expSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)expSearch.GetExpressionValue("VERSAO");

                // Worked case: take DATA_HORA_CRIACAO at time T, VERSAO "v" and PAGINACAO_TAKE 50.
                // Repository rows for LOJA_TRANSITO created at or before T with version v are
                // grouped by (FILTRO, TABELA), and the first 50 groups are kept. An entity stays
                // only if its (TabelaRep, FiltroRep) equals a group's (TABELA, FILTRO). Groups are
                // distinct, so an entity matches at most one and is never duplicated. A
                // PAGINACAO_TAKE of 0 yields an empty result.
                searchDefinition = searchDefinition  
                            .Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => ((((entityA0.TABELA == "LOJA_TRANSITO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)))).OrderBy(entityA0 => entityA0.ID)
                                 .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                 .Select(rg0 => new  { 
                                        FILTRO = rg0.Key.FiltroRep, 
                                        TABELA = rg0.Key.TabelaRep
                                    }).Take(skip), 
                                    entity0 => new {
                                        TabelaRep = entity0.TabelaRep, 
                                        FiltroRep = entity0.FiltroRep
                                    }, 
                                    entity1 => new {
                                        TabelaRep = entity1.TABELA, 
                                        FiltroRep = entity1.FILTRO
                                    }, 
                                    (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
                                )
                            .Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity1.TABELA == h__TransparentIdentifier0.entity0.TabelaRep)
                            .Select(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0);
            }
        }
        #endregion AdapterExtension
    }
}
