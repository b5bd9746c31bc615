/*
 * Represents one menu entry attached to a transaction: a row keyed by the pair UidModuloMenu and
 * UidTransacao, with editable flags and a navigation order, published through a domain service and
 * mapped to the TCS_TRANSACAO_MENU table. Plain stored properties validate and raise
 * changing/changed notifications on assignment. DescModuloMenu, UidModulo and DescModulo are
 * display values not mapped to columns; their getters lazily fill them from authorization and
 * module domain services through Values, keyed by UidModuloMenu. CreateMetaDataMaps tells the
 * persistence layer which properties map to which columns, and the static lookup handler supplies
 * the query behind the menu lookup fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Linq;
using Beltaro.TCS0101.BO.TcsModulo;
using Beltaro.TCS0101.BO.TcsAutorizacao;

namespace Beltaro.TCS0101.BO.TcsTransacao
{
    /// <summary>
    /// Child entity of TcsTransacao; the SubQueryInfo in the attribute links child rows to their
    /// parent by matching UID_TRANSACAO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TcsTransacaoMenuChild")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Menu];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU as #Alias#  where #Alias#.UID_TRANSACAO == #ParentAlias#.UID_TRANSACAO];EdmEntityName[TCS_TRANSACAO_MENU];EdmParentEntityName[TCS_TRANSACAO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_TRANSACAO_MENU.UID_MODULO_MENU,TCS_TRANSACAO_MENU.UID_TRANSACAO", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsTransacaoMenuChild : Entity
    {
        #region Fields
        /// <summary>
        /// Backing stores for the column-mapped values; each is written only through its property
        /// setter, so validation and change events always accompany a change.
        /// </summary>
        private bool _Inativo;
        private byte _OrdemNavegacao;
        private bool _SugestaoBeltaro;
        private Guid _UidModuloMenu;
        private Guid _UidTransacao;
        /// <summary>
        /// Display caches for the lookup values: they start null or Guid.Empty and are filled on
        /// first read by Values, which can set all three from one query.
        /// </summary>
        private string _DescModuloMenu;
        private Guid _UidModulo;
        private string _DescModulo;
        private TcsTransacao _TcsTransacao;

        /// <summary>
        /// Per-property UI state holders; they are not serialized and take part in neither
        /// validation nor metadata mapping.
        /// </summary>
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _OrdemNavegacaoStateRule;
        private VisualStateRule _SugestaoBeltaroStateRule;
        private VisualStateRule _UidModuloMenuStateRule;
        private VisualStateRule _UidTransacaoStateRule;
        private VisualStateRule _DescModuloMenuStateRule;
        private VisualStateRule _UidModuloStateRule;
        private VisualStateRule _DescModuloStateRule;
        #endregion Fields

        #region Properties
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU.INATIVO")]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.INATIVO]")]
        [Editable(true)]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                // An equal value is ignored, so reassigning the current state runs no validation
                // and raises no events.
                if (_Inativo != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so a value that fails validation never reaches the field.
                    ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "OrdemNavegacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Ordem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO")]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO]")]
        [Editable(true)]
        public byte OrdemNavegacao
        {
            get { return _OrdemNavegacao; }
            set
            {
                // The value is a byte, so the order can only range from 0 to 255.
                if (_OrdemNavegacao != value)
                {
                    ValidateProperty("OrdemNavegacao", value);
                    this.RaiseDataMemberChanging("OrdemNavegacao");
                    _OrdemNavegacao = value;
                    this.RaiseDataMemberChanged("OrdemNavegacao");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "SugestaoBeltaro", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Sugestao Beltaro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU.SUGESTAO_BELTARO")]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.SUGESTAO_BELTARO]")]
        [Editable(true)]
        public bool SugestaoBeltaro
        {
            get { return _SugestaoBeltaro; }
            set
            {
                if (_SugestaoBeltaro != value)
                {
                    ValidateProperty("SugestaoBeltaro", value);
                    this.RaiseDataMemberChanging("SugestaoBeltaro");
                    _SugestaoBeltaro = value;
                    this.RaiseDataMemberChanged("SugestaoBeltaro");
                }
            }
        }

        /// <summary>
        /// First half of the composite key; OnAfterAdd gives new rows a fresh Guid here, which is
        /// why the attributes mark it as an automatic sequence and as not editable in the grid.
        /// </summary>
        [DataMember(IsRequired = true, Name = "UidModuloMenu", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Uid Modulo Menu", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Guid#UidModuloMenu#true#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = "TCS_TRANSACAO_MENU.UID_MODULO_MENU")]
        [RoundtripOriginal]
        [Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_MODULO_MENU]")]
        [Editable(true)]
        public Guid UidModuloMenu
        {
            get { return _UidModuloMenu; }
            set
            {
                if (_UidModuloMenu != value)
                {
                    ValidateProperty("UidModuloMenu", value);
                    this.RaiseDataMemberChanging("UidModuloMenu");
                    _UidModuloMenu = value;
                    this.RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key and the foreign key to the parent transaction; the
        /// TcsTransacao association joins on this property.
        /// </summary>
        [DataMember(IsRequired = true, Name = "UidTransacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Uid Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU.UID_TRANSACAO")]
        [RoundtripOriginal]
        [Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_TRANSACAO]")]
        [Editable(true)]
        public Guid UidTransacao
        {
            get { return _UidTransacao; }
            set
            {
                if (_UidTransacao != value)
                {
                    ValidateProperty("UidTransacao", value);
                    this.RaiseDataMemberChanging("UidTransacao");
                    _UidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }

        /// <summary>
        /// Lookup-driven display text capped at 60 characters; its EdmKey is an empty literal and
        /// CreateMetaDataMaps adds no map for it, so it is never written to a column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescModuloMenu", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Menu", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescModuloMenu#false#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = "\"\"")]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [Editable(true)]
        public string DescModuloMenu
        {
            set
            {
                // A value set here is returned unchanged by later reads, because GetDescModuloMenu
                // returns a non-empty cached value without querying.
                if (_DescModuloMenu != value)
                {
                    ValidateProperty("DescModuloMenu", value);
                    this.RaiseDataMemberChanging("DescModuloMenu");
                    _DescModuloMenu = value;
                    this.RaiseDataMemberChanged("DescModuloMenu");
                }
            }
            get
            {
                // Calls GetDescModuloMenu and stores the result when it differs from the cache.
                // The first call can query the services and fill the cache, so the second call
                // usually just returns it. The write goes to the field directly, so this refresh
                // raises no change events.
                if (_DescModuloMenu != GetDescModuloMenu())
                    _DescModuloMenu = GetDescModuloMenu();

                return _DescModuloMenu;
            }
        }

        [DataMember(IsRequired = true, Name = "UidModulo", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "UidModulo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Guid#UidModulo#false#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = "Guid.Empty")]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[Guid.Empty]")]
        [Editable(true)]
        public Guid UidModulo
        {
            get
            {
                // Same lazy refresh as DescModuloMenu: a non-empty cached UidModulo is kept,
                // otherwise it is resolved from UidModuloMenu through GetUidModulo.
                if (_UidModulo != GetUidModulo())
                    _UidModulo = GetUidModulo();

                return _UidModulo;
            }
            set
            {
                if (_UidModulo != value)
                {
                    ValidateProperty("UidModulo", value);
                    this.RaiseDataMemberChanging("UidModulo");
                    _UidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DescModulo", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Módulo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescModulo#false#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = "\"\"")]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [Editable(true)]
        public string DescModulo
        {
            set
            {
                // Values can also assign this property through this setter, so a lookup result may
                // raise DescModulo change events while another property is being read.
                if (_DescModulo != value)
                {
                    ValidateProperty("DescModulo", value);
                    this.RaiseDataMemberChanging("DescModulo");
                    _DescModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
            get
            {
                // A cached non-empty text is returned as is; an empty one triggers resolution
                // through GetDescModulo and Values.
                if (_DescModulo != GetDescModulo())
                    _DescModulo = GetDescModulo();

                return _DescModulo;
            }
        }
        #endregion Properties

        #region Relationships
        /// <summary>
        /// Navigation to the parent transaction, included when the entity is sent to clients but
        /// excluded from XML and SOAP serialization.
        /// </summary>
        [DataMember(IsRequired = false, Name = "TcsTransacao", EmitDefaultValue = true)]
        [Include()]
        [XmlAttribute]
        [SoapIgnore()]
        [Association("FK_TcsTransacao_TcsTransacaoMenuChild", "UidTransacao", "UidTransacao", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        public TcsTransacao TcsTransacao
        {
            get { return _TcsTransacao; }
            set
            {
                // Unlike the data members, this setter skips validation and the changing event and
                // raises only a plain property-changed notification.
                if (_TcsTransacao != value)
                {
                    _TcsTransacao = value;
                    this.RaisePropertyChanged("TcsTransacao");
                }
            }
        }
        #endregion Relationships

        #region Constructors
        /// <summary>
        /// Fields keep their defaults, so a new instance has an empty UidModuloMenu until
        /// OnAfterAdd runs or a value is assigned.
        /// </summary>
        public TcsTransacaoMenuChild() {
        }
        #endregion Constructors

        #region CreateMetaDataMaps
        /// <summary>
        /// Extends the base metadata with the column maps for this entity set and returns the same
        /// list it received from the base.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData Parent;

            var Data = base.CreateMetaDataMaps();

            // Reuses an entry that the base already created for TCS0101.TCS_TRANSACAO_MENU so the
            // property maps collect under one entity set.
            Parent = Data.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_TRANSACAO_MENU").FirstOrDefault();
            if (Parent == null)
            {
                // When the base supplies no entry, a new one is built for the TCS_TRANSACAO_MENU
                // EDM type with existence checking turned off and appended to the list.
                Parent = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TCS_TRANSACAO_MENU),
                    QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU"
                };
                Data.Add(Parent);
            }

            // Five properties are mapped here: Inativo, SugestaoBeltaro, UidTransacao,
            // OrdemNavegacao and UidModuloMenu. The three lookup-derived display properties get no
            // map.
            Parent.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Inativo",
                Target = "INATIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU",
                RelationPropertyName = "TCS_TRANSACAO_MENU"
            });

            Parent.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SugestaoBeltaro",
                Target = "SUGESTAO_BELTARO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU",
                RelationPropertyName = "TCS_TRANSACAO_MENU"
            });

            // UidTransacao and UidModuloMenu are the only maps flagged IsKey, matching the two
            // primary keys declared on the class.
            Parent.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UidTransacao",
                Target = "UID_TRANSACAO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU",
                RelationPropertyName = "TCS_TRANSACAO_MENU"
            });

            Parent.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "OrdemNavegacao",
                Target = "ORDEM_NAVEGACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU",
                RelationPropertyName = "TCS_TRANSACAO_MENU"
            });

            Parent.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UidModuloMenu",
                Target = "UID_MODULO_MENU",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU",
                RelationPropertyName = "TCS_TRANSACAO_MENU"
            });

            return Data;
        }
        #endregion CreateMetaDataMaps

        #region OnPropertyChanged
        /// <summary>
        /// Forwards to the base without extra handling, so any property-changed reaction comes from
        /// the base class.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion OnPropertyChanged

        #region "Actions"
		#region OnAfterAdd
		/// <summary>
		/// Called after the entity is added; it assigns a fresh Guid to the key through the setter,
		/// so validation and change events run and the row gets a non-empty menu key.
		/// </summary>
		public void OnAfterAdd()
		{
			this.UidModuloMenu = Guid.NewGuid();
		}
		#endregion

		#region OnBeforeDelete
		/// <summary>
		/// Delete hook with an empty body; removing the row needs no preparation here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

        #endregion "Actions"

        #region VisualStateRule

        /// <summary>
        /// Always returns null; no business context control is attached to this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Each state-rule property below raises PropertyChanged only when a different rule
        /// instance is assigned, and none of them is serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule OrdemNavegacaoStateRule
        {
            get { return _OrdemNavegacaoStateRule; }
            set
            {
                if (_OrdemNavegacaoStateRule != value)
                {
                    _OrdemNavegacaoStateRule = value;
                    this.RaisePropertyChanged("OrdemNavegacaoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SugestaoBeltaroStateRule
        {
            get { return _SugestaoBeltaroStateRule; }
            set
            {
                if (_SugestaoBeltaroStateRule != value)
                {
                    _SugestaoBeltaroStateRule = value;
                    this.RaisePropertyChanged("SugestaoBeltaroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UidModuloMenuStateRule
        {
            get { return _UidModuloMenuStateRule; }
            set
            {
                if (_UidModuloMenuStateRule != value)
                {
                    _UidModuloMenuStateRule = value;
                    this.RaisePropertyChanged("UidModuloMenuStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UidTransacaoStateRule
        {
            get { return _UidTransacaoStateRule; }
            set
            {
                if (_UidTransacaoStateRule != value)
                {
                    _UidTransacaoStateRule = value;
                    this.RaisePropertyChanged("UidTransacaoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DescModuloMenuStateRule
        {
            get { return _DescModuloMenuStateRule; }
            set
            {
                if (_DescModuloMenuStateRule != value)
                {
                    _DescModuloMenuStateRule = value;
                    this.RaisePropertyChanged("DescModuloMenuStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UidModuloStateRule
        {
            get { return _UidModuloStateRule; }
            set
            {
                if (_UidModuloStateRule != value)
                {
                    _UidModuloStateRule = value;
                    this.RaisePropertyChanged("UidModuloStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DescModuloStateRule
        {
            get { return _DescModuloStateRule; }
            set
            {
                if (_DescModuloStateRule != value)
                {
                    _DescModuloStateRule = value;
                    this.RaisePropertyChanged("DescModuloStateRule");
                }
            }
        }

        /// <summary>
        /// Lookup handler for the menu fields. It replaces the query passed by reference with the
        /// module-menu lookup built from entitySearch, projected into the four lookup columns.
        /// </summary>
        public static void OnLookUpingLookUpTcsTransacaoMenuChildTcsModuloMenu(ref IQueryable<LookUpTcsTransacaoMenuChildTcsModuloMenu> searchDefinition, string propertyName, EntitySearch entitySearch)
        {

            // The assignment overwrites the incoming searchDefinition entirely rather than
            // refining it; the projection copies the two ids and the two descriptions one to one.
            searchDefinition = Utils.GetLookUpModuloMenu(entitySearch).Select(result => new LookUpTcsTransacaoMenuChildTcsModuloMenu
            {
                UidModulo = result.UidModulo,
                UidModuloMenu = result.UidModuloMenu,
                DescModulo = result.DescModulo,
                DescModuloMenu = result.DescModuloMenu
            });

        }

        /// <summary>
        /// Returns the cached menu description when it is non-empty, or when UidModuloMenu is empty
        /// and there is nothing to look up. Otherwise it resolves the description through
        /// Values(1).
        /// </summary>
        public string GetDescModuloMenu()
        {
            // Example: with UidModuloMenu empty and _DescModuloMenu null, the first condition
            // fails, the second holds, and null is returned without any service call.
            if (!_DescModuloMenu.IsNullOrEmpty() || UidModuloMenu.IsNullOrEmpty())
                return _DescModuloMenu;

            return Values(1).ToString();
        }
        /// <summary>
        /// Resolves the module id the same way, through Values(2). The Guid is round-tripped
        /// through its string form with Guid.Parse.
        /// </summary>
        public Guid GetUidModulo()
        {
            // If _DescModuloMenu is already filled but _UidModulo is Guid.Empty, Values(2) skips
            // its query and returns Guid.Empty, so this method returns Guid.Empty.
            if (!_UidModulo.IsNullOrEmpty() || UidModuloMenu.IsNullOrEmpty())
                return _UidModulo;

            return Guid.Parse(Values(2).ToString());
        }
        /// <summary>
        /// Resolves the module description through Values(3) under the same rule: the cache is kept
        /// when it is non-empty or when there is no menu key.
        /// </summary>
        public string GetDescModulo()
        {
            if (!_DescModulo.IsNullOrEmpty() || UidModuloMenu.IsNullOrEmpty())
                return _DescModulo;

            return Values(3).ToString();
        }
        /// <summary>
        /// Loads the three display values in one pass and returns the one chosen by valueType: 1
        /// for the menu description, 2 for the module id, 3 for the module description.
        /// </summary>
        private object Values(int valueType)
        {
            // The query runs only while the menu description is still empty and a menu key is
            // present; once a lookup fills _DescModuloMenu, later calls just read the cached
            // fields.
            if (_DescModuloMenu.IsNullOrEmpty() && !UidModuloMenu.IsNullOrEmpty())
            {
                // A new domain service is created on every call that passes the guard above; it is
                // not shared between calls or entities.
                TcsAutorizacaoDomainService service = new TcsAutorizacaoDomainService();

                // Looks first in the authorization view for the first row with this UidModuloMenu;
                // a single projection supplies all three display values.
                var menuAutorizacao = service.GetTcsModuloMenuAutorizacaoNoAssociations().Where(i => i.UidModuloMenu == this.UidModuloMenu).Select(result => new
                  {
                    DescModuloMenu = result.DescModuloMenu,
                    UidModulo = result.UidModulo,
                    DescModulo = result.DescModulo,
                  }
                ).FirstOrDefault();

                // On a match, the fields are written directly, so these assignments raise no
                // change events.
                if (!menuAutorizacao.IsNull())
                {
                    _DescModuloMenu = menuAutorizacao.DescModuloMenu;
                    _UidModulo = menuAutorizacao.UidModulo;
                    _DescModulo = menuAutorizacao.DescModulo;
                }
                else
                {
                    // Fallback when the authorization view has no row for this menu: the
                    // module-menu table supplies the menu description and module id.
                    TcsModuloDomainService dsModuloMenu = new TcsModuloDomainService();

                    var resultModuloMenu = dsModuloMenu.GetTcsModuloMenuNoAssociations().Where(i => i.UidModuloMenu == this.UidModuloMenu).Select(result => new
                    {
                        DescModuloMenu = result.DescModuloMenu,
                        UidModulo = result.UidModulo,
                    }
                    ).FirstOrDefault();

                    // These two values go straight into the fields, while the module description
                    // below is assigned through the DescModulo property setter.
                    _DescModuloMenu = resultModuloMenu.DescModuloMenu;
                    _UidModulo = resultModuloMenu.UidModulo;
                    // Reads UidModulo through its getter, which can call GetUidModulo again;
                    // because _UidModulo was just set, GetUidModulo returns it without another
                    // query.
                    if (!UidModulo.IsNull())
                    {
                        // A second query fetches the module description for the resolved UidModulo
                        // and takes the first match.
                        DescModulo = dsModuloMenu.GetTcsModuloNoAssociations().Where(i => i.UidModulo == this.UidModulo).Select(result => result.DescModulo).FirstOrDefault();
                    }
                }
            }

            // Any valueType other than 1, 2 or 3 returns the initial empty string.
            object returnValue = string.Empty;
            switch (valueType)
            {
                case 1:
                    returnValue = _DescModuloMenu;
                    break;
                case 2:
                    returnValue = _UidModulo;
                    break;
                case 3:
                    returnValue = _DescModulo;
                    break;
            }
            return returnValue;
        }
        #endregion
	}
}
