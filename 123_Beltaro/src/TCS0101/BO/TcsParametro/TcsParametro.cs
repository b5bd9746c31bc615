/*
 * Holds one parameter record on the client as a WCF RIA Services entity keyed by IdParametro, with
 * scalar fields and three owned child lists. Every scalar setter runs the same sequence: skip if
 * the value is unchanged, notify the base Entity that a change is starting, validate, store, then
 * notify that it finished. The child lists are built on first read and handed three callbacks
 * each. A filter picks children whose IdParametro equals this one's, and attach and detach
 * callbacks set or clear the child's back-reference. GetIdentity exposes the same key field for
 * identity lookups.
 */
namespace Beltaro.TCS0101.BO.TcsParametro {
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    
    /// <summary>
    /// Classe de negócio Parâmetro.
    /// </summary>
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_PARAMETRO.ID_PARAMETRO")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Parâmetros];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametro,TcsParametro.TcsParametroValor,TcsParametro.TcsParametroValorVariacao,TcsParametroValorVariacao.TcsParametroChaveSelecao,TcsParametro.TcsParametroTabelaSelecao];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametro];ReadOnly[false];Entities[TCS_PARAMETRO:IdParametro];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name="TcsParametro")]
    public sealed class TcsParametro : Entity {
        
        /// <summary>
        /// Backing field for ColunaCodValida; nullable text of at most 250 characters according to
        /// the property's attributes.
        /// </summary>
        private string _colunaCodValida;
        
        private string _colunaDescValida;
        
        /// <summary>
        /// Group description shown as a lookup; kept next to _idGrupoParametro, but the two fields
        /// are set independently, since neither setter touches the other.
        /// </summary>
        private string _descGrupoParametro;
        
        private string _descParametro;
        
        private string _faixaFinal;
        
        private string _faixaInicial;
        
        /// <summary>
        /// A short to match the Int16 type named in the lookup metadata of IdGrupoParametro; a
        /// change to its width must be made in both places.
        /// </summary>
        private short _idGrupoParametro;
        
        /// <summary>
        /// Primary key value, also returned by GetIdentity, and the value every child filter
        /// compares against.
        /// </summary>
        private int _idParametro;
        
        private bool _indicaParametroBeltaro;
        
        /// <summary>
        /// Stored as a byte; the metadata gives Precision 3 and a ComboBox bound to the
        /// TipoValidacaoParametro domain, so valid codes come from that domain rather than from
        /// this class.
        /// </summary>
        private byte _lxTipoValidacaoParametro;
        
        /// <summary>
        /// Byte code for the parameter's data type, backed by the LX_DATATYPE_PARAMETRO column
        /// rather than a column named after the property.
        /// </summary>
        private byte _lxTipoValorParametro;
        
        private string _obsParametro;
        
        /// <summary>
        /// Stays null until TcsParametroTabelaSelecaoList is first read; the getter creates it
        /// then.
        /// </summary>
        private EntityCollection<TcsParametroTabelaSelecao> _tcsParametroTabelaSelecaoList;
        
        private EntityCollection<TcsParametroValor> _tcsParametroValorList;
        
        private EntityCollection<TcsParametroValorVariacao> _tcsParametroValorVariacaoList;
        
        /// <summary>
        /// Temporary key field; the class attribute names IdParametro as the key it stands in for,
        /// and its property has no publication or FunctionalPoint metadata, so it is not mapped to
        /// a column.
        /// </summary>
        private int _temporaryIdParametro;
        
        private string _tituloParametro;
        
        /// <summary>
        /// Nullable, so a record can exist with no table Guid at all; null is a legal stored state
        /// here.
        /// </summary>
        private System.Nullable<System.Guid> _uidTabelaValida;
        
        public TcsParametro() {
        }
        
        /// <summary>
        /// This attribute string feeds the framework metadata. Precision 250 matches
        /// BeltaroStringLength(250), and IsNull[true] matches the absence of BeltaroRequired.
        /// Change them together.
        /// </summary>
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.COLUNA_COD_VALIDA]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.COLUNA_COD_VALIDA", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Coluna Cod Valida", AutoGenerateField=true, Order=1)]
        [BeltaroStringLength(250)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string ColunaCodValida {
            get {
                // Plain read with no side effects; only the setter raises events.
                return this._colunaCodValida;
            }
            set {
                // The inequality test means assigning the current value raises no events and skips
                // validation; for strings the != operator compares contents, so an equal but
                // distinct string instance is also ignored.
                if ((this._colunaCodValida != value)) {
                    // Raised before anything else so the base Entity learns of the pending change
                    // while the field still holds the old value; with RoundtripOriginal on the
                    // property, the old value is the one sent back as the original.
                    this.RaiseDataMemberChanging("ColunaCodValida");
                    // Runs the property's validation attributes against the incoming value before
                    // it is stored, for example the 250 character limit here; if validation
                    // throws, the field keeps its previous value and no changed event fires.
                    this.ValidateProperty("ColunaCodValida", value);
                    this._colunaCodValida = value;
                    // Raised only after the field holds the new value, so any listener reading
                    // ColunaCodValida sees the update.
                    this.RaiseDataMemberChanged("ColunaCodValida");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.COLUNA_DESC_VALIDA]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.COLUNA_DESC_VALIDA", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Coluna Desc Valida", AutoGenerateField=true, Order=2)]
        [BeltaroStringLength(250)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string ColunaDescValida {
            get {
                return this._colunaDescValida;
            }
            set {
                // Same guard as the other setters: an equal string leaves the entity untouched and
                // raises nothing.
                if ((this._colunaDescValida != value)) {
                    this.RaiseDataMemberChanging("ColunaDescValida");
                    this.ValidateProperty("ColunaDescValida", value);
                    this._colunaDescValida = value;
                    this.RaiseDataMemberChanged("ColunaDescValida");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO", LookUpInfo="System.String#DescGrupoParametro#false#::LookUpTcsParametroGrupo##false#false#TCS_PARAMETRO_GRUPO#TCS_PARAMETRO_GRUPO#Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(Name="Grupo", AutoGenerateField=true, Order=3)]
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string DescGrupoParametro {
            // Returns only the stored description; it is not derived from IdGrupoParametro.
            get {
                return this._descGrupoParametro;
            }
            set {
                // Required and limited to 60 characters; a null or over-long value is checked by
                // ValidateProperty below, after the changing notification.
                if ((this._descGrupoParametro != value)) {
                    this.RaiseDataMemberChanging("DescGrupoParametro");
                    this.ValidateProperty("DescGrupoParametro", value);
                    this._descGrupoParametro = value;
                    this.RaiseDataMemberChanged("DescGrupoParametro");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.DESC_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.DESC_PARAMETRO", LookUpInfo="")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(Name="Descrição", AutoGenerateField=true, Order=1)]
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string DescParametro {
            // The Display order for this property is 1, the same as ColunaCodValida, so generated
            // forms must break that tie themselves.
            get {
                return this._descParametro;
            }
            set {
                // Required with a 60 character limit; the comparison is case sensitive, so
                // changing only letter case still counts as a change and raises both events.
                if ((this._descParametro != value)) {
                    this.RaiseDataMemberChanging("DescParametro");
                    this.ValidateProperty("DescParametro", value);
                    this._descParametro = value;
                    this.RaiseDataMemberChanged("DescParametro");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.FAIXA_FINAL]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.FAIXA_FINAL", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Faixa Final", AutoGenerateField=true, Order=10)]
        [BeltaroStringLength(70)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string FaixaFinal {
            get {
                // The range bounds are kept as text of up to 70 characters, and this class does
                // not interpret them as numbers or dates.
                return this._faixaFinal;
            }
            set {
                if ((this._faixaFinal != value)) {
                    this.RaiseDataMemberChanging("FaixaFinal");
                    this.ValidateProperty("FaixaFinal", value);
                    this._faixaFinal = value;
                    this.RaiseDataMemberChanged("FaixaFinal");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.FAIXA_INICIAL]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.FAIXA_INICIAL", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Faixa Inicial", AutoGenerateField=true, Order=9)]
        [BeltaroStringLength(70)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string FaixaInicial {
            get {
                return this._faixaInicial;
            }
            set {
                // Same guarded sequence as FaixaFinal; the two bounds are set independently, so
                // one can be assigned before the other.
                if ((this._faixaInicial != value)) {
                    this.RaiseDataMemberChanging("FaixaInicial");
                    this.ValidateProperty("FaixaInicial", value);
                    this._faixaInicial = value;
                    this.RaiseDataMemberChanged("FaixaInicial");
                }
            }
        }
        
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO", LookUpInfo="Int16#IdGrupoParametro#true#::LookUpTcsParametroGrupo##false#false#TCS_PARAMETRO_GRUPO#TCS_PARAMETRO_GRUPO#Beltaro.TCS0101.BO.TcsParametro#IQueryable")]
        [Editable(true)]
        [Display(Name="Grupo", AutoGenerateField=false, Order=2)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public short IdGrupoParametro {
            // Hidden from generated forms (AutoGenerateField false) while DescGrupoParametro shows
            // the same group under the label Grupo.
            get {
                return this._idGrupoParametro;
            }
            set {
                // Value comparison on a short; assigning the same group id again raises nothing.
                if ((this._idGrupoParametro != value)) {
                    this.RaiseDataMemberChanging("IdGrupoParametro");
                    this.ValidateProperty("IdGrupoParametro", value);
                    this._idGrupoParametro = value;
                    this.RaiseDataMemberChanged("IdGrupoParametro");
                }
            }
        }
        
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.ID_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.ID_PARAMETRO", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Id Parametro", AutoGenerateField=false, Order=0)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public int IdParametro {
            // Key property; the Key attribute and GetIdentity both rely on this value.
            get {
                return this._idParametro;
            }
            set {
                // Changing the key also changes which children the filter callbacks accept,
                // because they compare against the current value: a child with IdParametro 5
                // matches while this entity holds 5, and stops matching after this is set to 6.
                if ((this._idParametro != value)) {
                    this.RaiseDataMemberChanging("IdParametro");
                    this.ValidateProperty("IdParametro", value);
                    this._idParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }
        
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.INDICA_PARAMETRO_BELTARO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.INDICA_PARAMETRO_BELTARO", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Parâmetro Beltaro", AutoGenerateField=true, Order=8)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public bool IndicaParametroBeltaro {
            // A bool always holds a value, so the required rule on this property can never see a
            // missing value; false is an ordinary answer.
            get {
                return this._indicaParametroBeltaro;
            }
            set {
                // Only a real flip between true and false goes through validation and change
                // notification.
                if ((this._indicaParametroBeltaro != value)) {
                    this.RaiseDataMemberChanging("IndicaParametroBeltaro");
                    this.ValidateProperty("IndicaParametroBeltaro", value);
                    this._indicaParametroBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaParametroBeltaro");
                }
            }
        }
        
        /// <summary>
        /// ForceAlways on the required rule signals that it applies even though a byte always holds
        /// a number.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoValidacaoParametro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.LX_TIPO_VALIDACAO_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.LX_TIPO_VALIDACAO_PARAMETRO", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Tipo Validação", AutoGenerateField=true, Order=11)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public byte LxTipoValidacaoParametro {
            get {
                return this._lxTipoValidacaoParametro;
            }
            set {
                // Byte comparison; reassigning the same code is a no-op.
                if ((this._lxTipoValidacaoParametro != value)) {
                    this.RaiseDataMemberChanging("LxTipoValidacaoParametro");
                    this.ValidateProperty("LxTipoValidacaoParametro", value);
                    this._lxTipoValidacaoParametro = value;
                    this.RaiseDataMemberChanged("LxTipoValidacaoParametro");
                }
            }
        }
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoValorParametro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.LX_DATATYPE_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.LX_DATATYPE_PARAMETRO", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Tipo do Dado", AutoGenerateField=true, Order=11)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public byte LxTipoValorParametro {
            // Shares Display order 11 with LxTipoValidacaoParametro.
            get {
                return this._lxTipoValorParametro;
            }
            set {
                // Same guarded setter sequence; this value is validated on its own and not checked
                // against LxTipoValidacaoParametro.
                if ((this._lxTipoValorParametro != value)) {
                    this.RaiseDataMemberChanging("LxTipoValorParametro");
                    this.ValidateProperty("LxTipoValorParametro", value);
                    this._lxTipoValorParametro = value;
                    this.RaiseDataMemberChanged("LxTipoValorParametro");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.OBS_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.OBS_PARAMETRO", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Obs", AutoGenerateField=true, Order=15)]
        [BeltaroStringLength(250)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string ObsParametro {
            // Free text of up to 250 characters shown in a multi-line EditBox, per its metadata.
            get {
                return this._obsParametro;
            }
            set {
                if ((this._obsParametro != value)) {
                    this.RaiseDataMemberChanging("ObsParametro");
                    this.ValidateProperty("ObsParametro", value);
                    this._obsParametro = value;
                    this.RaiseDataMemberChanged("ObsParametro");
                }
            }
        }
        
        [Association("FK_TcsParametro_TcsParametroTabelaSelecao", "IdParametro", "IdParametro")]
        [Display(AutoGenerateField=false)]
        [XmlAttribute]
        [XmlIgnore]
        [Composition()]
        public EntityCollection<TcsParametroTabelaSelecao> TcsParametroTabelaSelecaoList {
            // Lazy creation: the first read builds the collection and later reads return the same
            // instance.
            get {
                if ((this._tcsParametroTabelaSelecaoList == null)) {
                    // The collection receives this entity as owner, its own property name, and the
                    // filter, attach and detach callbacks defined below, which decide which loaded
                    // children belong here and keep each child's back-reference in step when it is
                    // added or removed.
                    this._tcsParametroTabelaSelecaoList = new EntityCollection<TcsParametroTabelaSelecao>(this, "TcsParametroTabelaSelecaoList", this.FilterTcsParametroTabelaSelecaoList, this.AttachTcsParametroTabelaSelecaoList, this.DetachTcsParametroTabelaSelecaoList);
                }
                // XmlIgnore keeps this list out of XML serialization even though XmlAttribute is
                // also present; the Composition attribute marks the children as owned by this
                // parent in RIA Services.
                return this._tcsParametroTabelaSelecaoList;
            }
        }

        [Association("FK_TcsParametro_TcsParametroValor", "IdParametro", "IdParametro")]
        [Display(AutoGenerateField=false)]
        [XmlAttribute]
        [XmlIgnore]
        [Composition()]
        public EntityCollection<TcsParametroValor> TcsParametroValorList {
            get {
                // Same lazy pattern as the selection table list, wired to the value callbacks.
                if ((this._tcsParametroValorList == null)) {
                    this._tcsParametroValorList = new EntityCollection<TcsParametroValor>(this, "TcsParametroValorList", this.FilterTcsParametroValorList, this.AttachTcsParametroValorList, this.DetachTcsParametroValorList);
                }
                return this._tcsParametroValorList;
            }
        }
        
        [Association("FK_TcsParametro_TcsParametroValorVariacao", "IdParametro", "IdParametro")]
        [Display(AutoGenerateField=false)]
        [XmlAttribute]
        [XmlIgnore]
        [Composition()]
        public EntityCollection<TcsParametroValorVariacao> TcsParametroValorVariacaoList {
            get {
                // Same lazy pattern, wired to the value variation callbacks; the class hierarchy
                // metadata places selection keys beneath these variations.
                if ((this._tcsParametroValorVariacaoList == null)) {
                    this._tcsParametroValorVariacaoList = new EntityCollection<TcsParametroValorVariacao>(this, "TcsParametroValorVariacaoList", this.FilterTcsParametroValorVariacaoList, this.AttachTcsParametroValorVariacaoList, this.DetachTcsParametroValorVariacaoList);
                }
                return this._tcsParametroValorVariacaoList;
            }
        }
        
        [Editable(true)]
        [Display(Name="Id Parametro (Tmp)", Description="Temporary Key", AutoGenerateField=false, Order=0)]
        [XmlAttribute]
        public int TemporaryIdParametro {
            // Not marked RoundtripOriginal and carrying no EdmKey.
            get {
                return this._temporaryIdParametro;
            }
            set {
                // Goes through the same validation and notifications as the mapped fields, so
                // edits to it are tracked like any other property change.
                if ((this._temporaryIdParametro != value)) {
                    this.RaiseDataMemberChanging("TemporaryIdParametro");
                    this.ValidateProperty("TemporaryIdParametro", value);
                    this._temporaryIdParametro = value;
                    this.RaiseDataMemberChanged("TemporaryIdParametro");
                }
            }
        }
        
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.TITULO_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.TITULO_PARAMETRO", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Título", AutoGenerateField=true, Order=7)]
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public string TituloParametro {
            // Required display title, up to 60 characters.
            get {
                return this._tituloParametro;
            }
            set {
                // Same guarded sequence; an unchanged title leaves the entity unmodified.
                if ((this._tituloParametro != value)) {
                    this.RaiseDataMemberChanging("TituloParametro");
                    this.ValidateProperty("TituloParametro", value);
                    this._tituloParametro = value;
                    this.RaiseDataMemberChanged("TituloParametro");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO.UID_TABELA_VALIDA]")]
        [BeltaroPublicationField(EdmKey="TCS_PARAMETRO.UID_TABELA_VALIDA", LookUpInfo="")]
        [Editable(true)]
        [Display(Name="Uid Tabela Valida", AutoGenerateField=false, Order=13)]
        [XmlAttribute]
        [RoundtripOriginal()]
        public System.Nullable<System.Guid> UidTabelaValida {
            get {
                // Returns null when no table is recorded.
                return this._uidTabelaValida;
            }
            set {
                // The lifted != on Nullable<Guid> treats two nulls as equal and null versus any
                // Guid as different, so setting null twice raises nothing while clearing a set
                // Guid raises both events.
                if ((this._uidTabelaValida != value)) {
                    this.RaiseDataMemberChanging("UidTabelaValida");
                    this.ValidateProperty("UidTabelaValida", value);
                    this._uidTabelaValida = value;
                    this.RaiseDataMemberChanged("UidTabelaValida");
                }
            }
        }
        
        private void AttachTcsParametroTabelaSelecaoList(TcsParametroTabelaSelecao entity) {
            // Called by the collection when a child is added; setting the child's back-reference
            // ties it to this parent.
            entity.TcsParametro = this;
        }
        
        private void DetachTcsParametroTabelaSelecaoList(TcsParametroTabelaSelecao entity) {
            // Called when a child is removed; clearing the back-reference leaves the child without
            // a parent.
            entity.TcsParametro = null;
        }
        
        private bool FilterTcsParametroTabelaSelecaoList(TcsParametroTabelaSelecao entity) {
            // Membership rule for the collection: a child belongs only while its IdParametro
            // equals this entity's current IdParametro.
            return (entity.IdParametro == this.IdParametro);
        }
        
        private void AttachTcsParametroValorList(TcsParametroValor entity) {
            // Same attach rule as the selection table list, for value rows.
            entity.TcsParametro = this;
        }
        
        private void DetachTcsParametroValorList(TcsParametroValor entity) {
            // Same detach rule: clears the value row's back-reference on removal.
            entity.TcsParametro = null;
        }
        
        private bool FilterTcsParametroValorList(TcsParametroValor entity) {
            // Value rows are matched by key equality alone, so every loaded row with the same
            // IdParametro is listed.
            return (entity.IdParametro == this.IdParametro);
        }
        
        private void AttachTcsParametroValorVariacaoList(TcsParametroValorVariacao entity) {
            // Attach for variation rows: points the row back at this parameter.
            entity.TcsParametro = this;
        }
        
        private void DetachTcsParametroValorVariacaoList(TcsParametroValorVariacao entity) {
            // Detach for variation rows: clears the back-reference.
            entity.TcsParametro = null;
        }
        
        private bool FilterTcsParametroValorVariacaoList(TcsParametroValorVariacao entity) {
            // Same key-equality rule as the other two filters; a change to IdParametro affects all
            // three lists alike.
            return (entity.IdParametro == this.IdParametro);
        }
        
        /// <summary>
        /// Entity identity comes from the raw key field, bypassing the property; two instances with
        /// the same IdParametro give equal identities.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the int, so callers compare identities with Equals rather than by reference.
            return _idParametro;
        }
    }
}
