/*
 * Defines the group-of-modules entity with a description, an application id and a numeric key,
 * plus a collection of detail rows that share that key. FillDetails loads the detail rows through
 * the domain service and keeps those whose IdGrupoModulo matches this entity. Before saving,
 * AdjustHierarchyForSaving links stray detail entries in the change set to this parent by
 * change-set index in both directions. CreateMetaDataMaps maps the three scalar properties onto
 * columns of the TCS_MODULO_GRUPO set. Visual state rule properties, including a nested holder for
 * the detail grid's columns, raise property-changed notifications only when a different value is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.BO.Domains;
using BeltaroEDM = Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
    /// <summary>
    /// Create view model object.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsModuloGrupo")]
    [BeltaroPublicationView(PrimaryKeys = @"TCS_MODULO_GRUPO.ID_GRUPO_MODULO", IsUpdatable = false, EdmName = @"Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Grupo de Módulos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsModuloGrupo,TcsModuloGrupo.TcsModuloDoGrupoDetalhe];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdGrupoModulo];ReadOnly[false];Entities[TCS_MODULO_GRUPO:IdGrupoModulo];SubQueryInfo[];EdmEntityName[TCS_MODULO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]    
    public class TcsModuloGrupo : Entity
    {

        /// <summary>
        /// Backing fields for the scalar properties. Their setters write them only after validation
        /// and change notification.
        /// </summary>
        private string _DescGrupoModulo;
        private int _IdAplicativo;
        private int _IdGrupoModulo;
        /// <summary>
        /// Holds the temporary key. While it reads as empty, the TemporaryIdGrupoModulo getter
        /// fills it from _IdGrupoModulo.
        /// </summary>
        private int _TemporaryIdGrupoModulo;
        /// <summary>
        /// Stays null until the TcsModuloDoGrupoDetalheList getter first reads it and swaps in an
        /// empty list.
        /// </summary>
        private IEnumerable<TcsModuloDoGrupoDetalhe> _TcsModuloDoGrupoDetalheList;

        /// <summary>
        /// Per-property visual state rules. They are used only through the properties near the end
        /// of the class and are excluded from serialization there.
        /// </summary>
        private VisualStateRule _DescGrupoModuloStateRule;
        private VisualStateRule _IdAplicativoStateRule;
        private VisualStateRule _IdGrupoModuloStateRule;
        /// <summary>
        /// Created on first read of TcsModuloDoGrupoDetalheListStateRule and reused after that.
        /// </summary>
        private TcsModuloDoGrupoDetalheVisualStateRule _TcsModuloDoGrupoDetalheListStateRule;

        #region FillDetails method

        /// <summary>
        /// Fill details hierarchy of entity
        /// </summary>
        public virtual void FillDetails(TcsModuloGrupoDomainService context, String serializedEntitySearch = null)
        {
            // The service result is narrowed in memory to rows whose IdGrupoModulo equals this
            // key. ToArray then fixes the result, so later reads of the list do not rerun the
            // query. A null serializedEntitySearch is passed through unchanged.
            TcsModuloDoGrupoDetalheList = context.GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdGrupoModulo == this.IdGrupoModulo).ToArray();
        }
        #endregion FillDetails method

        #region AdjustHierarchyForSaving method

        /// <summary>
        /// Method to adjust Details of hierarchy
        /// </summary>
        /// <returns>boolean if the changeset has been changed</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool modified = false;
            // Picks change-set entries holding a detail row with no parent object, no current or
            // original associations, and the same IdGrupoModulo as this entity. These are details
            // sent without being wired to their parent.
            var TcsModuloDoGrupoDetalheDetails = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsModuloDoGrupoDetalhe && ((TcsModuloDoGrupoDetalhe)e.Entity).TcsModuloGrupo == null
                                                                   && e.Associations == null && e.OriginalAssociations == null
                                                                   && ((TcsModuloDoGrupoDetalhe)e.Entity).IdGrupoModulo == this.IdGrupoModulo).ToList();

            // Acts only when such entries exist and this entity's detail list is empty. The list
            // getter never returns null, so Count() is always callable.
            if (TcsModuloDoGrupoDetalheDetails.Count > 0 && TcsModuloDoGrupoDetalheList.Count() == 0)
            {
                // The parent's detail list becomes exactly the found detail entities, in
                // change-set order.
                this.TcsModuloDoGrupoDetalheList = TcsModuloDoGrupoDetalheDetails.Select(e => (TcsModuloDoGrupoDetalhe)e.Entity).ToList();

                List<int> TcsModuloDoGrupoDetalheIndex = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries. Both sides
                // of the link are therefore stored as indices, not object references.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var details in TcsModuloDoGrupoDetalheDetails)
                {
                    // Example: parent at index 0 and details at indices 2 and 5. Each detail gets
                    // the association TcsModuloGrupo → [0], and the parent later gets
                    // TcsModuloDoGrupoDetalheList → [2, 5].
                    TcsModuloDoGrupoDetalheIndex.Add(changeSet.ChangeSetEntries.IndexOf(details));
                    ((TcsModuloDoGrupoDetalhe)details.Entity).TcsModuloGrupo = (TcsModuloGrupo)this;
                    // A fresh dictionary replaces the detail's associations. This is possible
                    // because the filter above admitted only entries whose Associations was null.
                    details.Associations = new Dictionary<string, int[]>();
                    (details.Associations as Dictionary<string, int[]>).Add(@"TcsModuloGrupo", new int[] { parentIndex });
                }
                // Reports to the caller that the change set was altered. It stays false when no
                // stray details were found or the list was already filled.
                modified = true;

                #region Associations Control

                // The parent may already carry other associations. In that case the dictionary is
                // kept, and only the detail-list entry is added to it.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                (entity.Associations as Dictionary<string, int[]>).Add("TcsModuloDoGrupoDetalheList", TcsModuloDoGrupoDetalheIndex.ToArray());


                #endregion Associations Control
            }
            // Returns true only when this call linked details to the parent.
            return modified;
        }
        #endregion AdjustHierarchyForSaving method

        /// <summary>
        /// Holds one visual state rule for the detail grid as a whole (All) and one per detail
        /// column. Each setter raises PropertyChanged under the property's own name, and only when
        /// the value differs.
        /// </summary>
        public class TcsModuloDoGrupoDetalheVisualStateRule : INotifyPropertyChanged
        {
            private VisualStateRule _All;
            /// <summary>
            /// Gets or sets the visual state rule for property All
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _IdGrupoModulo;
            /// <summary>
            /// Gets or sets the visual state rule for property IdGrupoModulo
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdGrupoModulo
            {
                get
                {
                    return this._IdGrupoModulo;
                }
                set
                {
                    if (this._IdGrupoModulo != value)
                    {
                        this._IdGrupoModulo = value;
                        this.RaisePropertyChanged("IdGrupoModulo");
                    }
                }
            }

            private VisualStateRule _UidModulo;
            /// <summary>
            /// Gets or sets the visual state rule for property UidModulo
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UidModulo
            {
                get
                {
                    return this._UidModulo;
                }
                set
                {
                    if (this._UidModulo != value)
                    {
                        this._UidModulo = value;
                        this.RaisePropertyChanged("UidModulo");
                    }
                }
            }

            private VisualStateRule _DescModulo;
            /// <summary>
            /// Gets or sets the visual state rule for property DescModulo
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescModulo
            {
                get
                {
                    return this._DescModulo;
                }
                set
                {
                    if (this._DescModulo != value)
                    {
                        this._DescModulo = value;
                        this.RaisePropertyChanged("DescModulo");
                    }
                }
            }

            #region INotifyPropertyChanged Members

            /// <summary>
            /// Raised by RaisePropertyChanged whenever one of the rule properties above takes a new
            /// value.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Raises the event only when at least one handler is attached.
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }
        #region Properties

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"TCS_MODULO_GRUPO.DESC_GRUPO_MODULO")]
        [Editable(true), DataMember(IsRequired = true, Name = "DescGrupoModulo", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdGrupoModulo];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_GRUPO.DESC_GRUPO_MODULO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string DescGrupoModulo
        {
            // Setter order: skip if unchanged, validate the incoming value, raise
            // data-member-changing, store, then raise data-member-changed.
            get { return this._DescGrupoModulo; }
            set
            {
                if (this._DescGrupoModulo != value)
                {
                    // Validation sees the new value before it is stored. The attributes require a
                    // value and limit the text to 60 characters.
                    ValidateProperty("DescGrupoModulo", value);
                    RaiseDataMemberChanging("DescGrupoModulo");
                    this._DescGrupoModulo = value;
                    RaiseDataMemberChanged("DescGrupoModulo");
                }
            }
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"TCS_MODULO_GRUPO.ID_APLICATIVO")]
        [Editable(true), DataMember(IsRequired = true, Name = "IdAplicativo", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[IdAplicativo];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_GRUPO.ID_APLICATIVO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [Display(Name = "Aplicativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute]
        public int IdAplicativo
        {
            get { return this._IdAplicativo; }
            set
            {
                if (this._IdAplicativo != value)
                {
                    ValidateProperty("IdAplicativo", value);
                    RaiseDataMemberChanging("IdAplicativo");
                    this._IdAplicativo = value;
                    RaiseDataMemberChanged("IdAplicativo");
                }
            }
        }

        /// <summary>
        /// The entity key, also named in the publication view's PrimaryKeys. The detail association
        /// joins on it, and OnAfterAdd assigns it for new entities.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"TCS_MODULO_GRUPO.ID_GRUPO_MODULO")]
        [Editable(true), DataMember(IsRequired = true, Name = "IdGrupoModulo", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Grupo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute]
        public int IdGrupoModulo
        {
            get { return this._IdGrupoModulo; }
            set
            {
                if (this._IdGrupoModulo != value)
                {
                    // Changing the key changes which detail rows FillDetails and
                    // AdjustHierarchyForSaving treat as belonging to this entity.
                    ValidateProperty("IdGrupoModulo", value);
                    RaiseDataMemberChanging("IdGrupoModulo");
                    this._IdGrupoModulo = value;
                    RaiseDataMemberChanged("IdGrupoModulo");
                }
            }
        }

        /// <summary>
        /// Serialized under the name EntityKeyLocalRelation and hidden from generated UI.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Grupo (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        public int TemporaryIdGrupoModulo
        {
            get
            {
                // While the stored temporary key reads as empty, the getter copies in the current
                // IdGrupoModulo. Until it is set explicitly, it therefore follows the real key.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdGrupoModulo))
                    _TemporaryIdGrupoModulo = _IdGrupoModulo;

                return this._TemporaryIdGrupoModulo;
            }
            set
            {
                // A plain field write with no validation and no change notification, unlike the
                // data-member properties.
                if(this._TemporaryIdGrupoModulo != value)                    
                    _TemporaryIdGrupoModulo = value;
            }
        }

        /// <summary>
        /// List TcsModuloDoGrupoDetalhe
        /// </summary>
        [Composition, Include, DataMember(Name = "TcsModuloDoGrupoDetalheList", EmitDefaultValue = true)]
        [SoapIgnore, XmlIgnore]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
		[Association("FK_TcsModuloGrupo_TcsModuloDoGrupoDetalhe", "IdGrupoModulo", "IdGrupoModulo", IsForeignKey=false)]
        public IEnumerable<TcsModuloDoGrupoDetalhe> TcsModuloDoGrupoDetalheList
        {
            get
            {
                // Replaces null with an empty list on first read. FillDetails and
                // AdjustHierarchyForSaving can therefore count or enumerate it without a null
                // check.
                if (this._TcsModuloDoGrupoDetalheList == null)
                    this._TcsModuloDoGrupoDetalheList = new List<TcsModuloDoGrupoDetalhe>();

                return this._TcsModuloDoGrupoDetalheList;
            }
            set
            {
                // Notifies only when a different collection instance is assigned. Changes inside
                // the same collection raise nothing here.
                if (this._TcsModuloDoGrupoDetalheList != value)
                {
                    this._TcsModuloDoGrupoDetalheList = value;
                    this.RaisePropertyChanged("TcsModuloDoGrupoDetalheList");
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Create mappings table
        /// </summary>
        /// <returns>List with mapping</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps produced by the base class and extends the entry for this
            // entity's set.
            var edmMaps = base.CreateMetaDataMaps();

            #region EdmEntityMap

            // Reuses the TCS0101.TCS_MODULO_GRUPO entry when the base maps already have one.
            // Otherwise it creates one with CheckExistence = false and appends it.
            var edmTCS_MODULO_GRUPO = edmMaps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_MODULO_GRUPO").FirstOrDefault();
            if (edmTCS_MODULO_GRUPO == null)
            {
                edmTCS_MODULO_GRUPO = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(EDM.TCS_MODULO_GRUPO), QualifiedEntitySetName = "TCS0101.TCS_MODULO_GRUPO" };
                edmMaps.Add(edmTCS_MODULO_GRUPO);
            }
            edmTCS_MODULO_GRUPO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAplicativo", Target = "ID_APLICATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_GRUPO", RelationPropertyName = "TCS_MODULO_GRUPO" });
            // IdGrupoModulo is the only property mapped with IsKey = true. This matches the [Key]
            // attribute on the property.
            edmTCS_MODULO_GRUPO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGrupoModulo", Target = "ID_GRUPO_MODULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_GRUPO", RelationPropertyName = "TCS_MODULO_GRUPO" });
            edmTCS_MODULO_GRUPO.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescGrupoModulo", Target = "DESC_GRUPO_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_GRUPO", RelationPropertyName = "TCS_MODULO_GRUPO" });

            #endregion EdmEntityMap

            // Returns the same list instance that came from the base call, now holding this
            // entity's mappings.
            return edmMaps;
        }

        public void OnAfterAdd()
        {
            // New keys come from the first four bytes of a fresh Guid read as an Int32 and made
            // non-negative. Keys are random, not sequential, so a clash with an existing key is
            // possible and is not checked here.
            this.IdGrupoModulo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete() { }

        #region Business Control
        /// <summary>
        /// Always returns null, so this entity supplies no business context control.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion Business Control

        #region Visual State Rule Section for properties

        /// <summary>
        /// State rules for the scalar properties. Each setter raises property-changed only when a
        /// different rule is assigned.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescGrupoModuloStateRule
        {
            get
            {
                return this._DescGrupoModuloStateRule;
            }
            set
            {
                if (this._DescGrupoModuloStateRule != value)
                {
                    this._DescGrupoModuloStateRule = value;
                    this.RaisePropertyChanged("DescGrupoModuloStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdAplicativoStateRule
        {
            get
            {
                return this._IdAplicativoStateRule;
            }
            set
            {
                if (this._IdAplicativoStateRule != value)
                {
                    this._IdAplicativoStateRule = value;
                    this.RaisePropertyChanged("IdAplicativoStateRule");
                }
            }
        }
		
		public Dictionary<string, string> GetIdAplicativoValues()
        {
            // Supplies the choices for IdAplicativo, whose attribute names the IdAplicativo domain
            // and a ComboBox control. The dictionary comes straight from Domains.IdAplicativo.
            return Domains.IdAplicativo.GetValues();
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdGrupoModuloStateRule
        {
            get
            {
                return this._IdGrupoModuloStateRule;
            }
            set
            {
                if (this._IdGrupoModuloStateRule != value)
                {
                    this._IdGrupoModuloStateRule = value;
                    this.RaisePropertyChanged("IdGrupoModuloStateRule");
                }
            }
        }

        /// <summary>
        /// Read-only and created on first read. Every caller gets the same holder instance and sets
        /// the detail column rules on it rather than replacing it.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public TcsModuloDoGrupoDetalheVisualStateRule TcsModuloDoGrupoDetalheListStateRule
        {
            get
            {
                if (this._TcsModuloDoGrupoDetalheListStateRule == null)
                    this._TcsModuloDoGrupoDetalheListStateRule = new TcsModuloDoGrupoDetalheVisualStateRule();

                return this._TcsModuloDoGrupoDetalheListStateRule;
            }
        }

        #endregion Visual State Rule Section for properties
    }
}
