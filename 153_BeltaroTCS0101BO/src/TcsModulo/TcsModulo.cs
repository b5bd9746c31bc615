/*
 * Represents a module record as a server entity whose scalar properties map to columns of
 * TCS_MODULO, each setter validating and raising change notifications, plus two composed child
 * collections: menus and module-group links. FillDetails loads those children through the domain
 * service by matching UidModulo, recursing into each menu. AdjustHierarchyForSaving works on an
 * incoming change set: it links loose child entries back to this parent by recording change-set
 * indexes in each entry's Associations. CreateMetaDataMaps tells the data layer which properties
 * map to which columns. OnAfterAdd assigns a fresh key. Nested rule classes hold per-column visual
 * state rules for the two child grids and notify bindings when a rule object is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsModulo
{
    /// <summary>
    ///  Módulos da TCS
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "TCS_MODULO.UID_MODULO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Módulos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsModulo,TcsModulo.TcsModuloMenu,TcsModuloMenu.TcsTransacaoMenu,TcsModulo.TcsModuloDoGrupo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO:UidModulo|TCS_USUARIO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_MODULO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsModulo")]
    public class TcsModulo : Entity
    {
        /// <summary>
        /// Fills both child collections for this module, so UidModulo must already be set. Each
        /// list is the service result filtered to rows whose UidModulo equals this one, so no
        /// matching rows leaves an empty array rather than null. Only menus are filled further,
        /// each through its own FillDetails, which loads the deeper levels of the composition.
        /// </summary>
        public virtual void FillDetails(TcsModuloDomainService context, string serializedEntitySearch = null)
        {
            // The serialized search is passed to the service unchanged; the UidModulo filter runs
            // on what comes back, so a menu that matches the search but belongs to another module
            // is dropped.
            this.TcsModuloMenuList = context.GetTcsModuloMenuByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidModulo == this.UidModulo).ToArray();
            // Each menu receives the same search string, so one search drives every level that is
            // loaded.
            foreach (var p in this.TcsModuloMenuList)
            {
                p.FillDetails(context, serializedEntitySearch);
            }
            // Group links are assigned as they are; no FillDetails call is made on them.
            this.TcsModuloDoGrupoList = context.GetTcsModuloDoGrupoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidModulo == this.UidModulo).ToArray();
        }
        /// <summary>
        /// Links children to this parent when they arrived in the change set as separate entries
        /// without association data. A child matches by UidModulo. It gets this entity as its
        /// TcsModulo and an Associations entry "TcsModulo" holding the parent's index. The parent's
        /// own entry gets the list of child indexes under the collection's name. Returns true when
        /// either collection was linked this way, false when nothing changed.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Set when either the menu block or the group block below runs.
            var hierarchyParentChangedChild = false;
            // A menu entry counts as loose only when all four tests hold: no TcsModulo reference,
            // no Associations, no OriginalAssociations, and a UidModulo equal to this module's.
            var tcsModuloMenu_Detail = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsModuloMenu &&  ((TcsModuloMenu)e.Entity).TcsModulo == null & e.Associations == null &  e.OriginalAssociations == null && ((TcsModuloMenu)e.Entity).UidModulo == this.UidModulo ).ToList();
            // Runs only while the parent's menu list is empty; if the parent already carries
            // menus, loose entries are left untouched. Zero loose entries also skips the block.
            if ((tcsModuloMenu_Detail.Count > 0) && (this.TcsModuloMenuList.Count() == 0))
            {
                // The parent's list is replaced by exactly the loose entities found, in change-set
                // order.
                this.TcsModuloMenuList = tcsModuloMenu_Detail.Select(e => (TcsModuloMenu)e.Entity).ToList();
                var childAssociationIndexes = new List<int>();
                // This index is the value each child will store to point back at its parent.
                var parentChangeSetindex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Example: parent at index 0, loose menus at indexes 3 and 5; after the loop
                // childAssociationIndexes is [3, 5] and each menu has {"TcsModulo": [0]}. Each
                // menu is then asked to link its own children, so the tree is wired from the top
                // down.
                foreach (var e in tcsModuloMenu_Detail)
                {
                    // IndexOf is read before the entry's Associations are changed; it depends only
                    // on the entry's position in ChangeSetEntries.
                    childAssociationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((TcsModuloMenu)e.Entity).TcsModulo = this;
                    // Once Associations is non-null the entry no longer matches the loose-entry
                    // query, so a later pass will not pick it up again.
                    e.Associations = new Dictionary<string, int[]>() { { "TcsModulo", new int[] { parentChangeSetindex } } };
                    ((TcsModuloMenu)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }
                hierarchyParentChangedChild = true;
                // The parent may already hold associations from the client or from the other
                // block, so the dictionary is only created when missing.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("TcsModuloMenuList", childAssociationIndexes.ToArray());
            }
            // Same loose-entry test for module-group links, using the same four conditions and
            // this module's UidModulo.
            var tcsModuloDoGrupo_Detail = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsModuloDoGrupo &&  ((TcsModuloDoGrupo)e.Entity).TcsModulo == null & e.Associations == null &  e.OriginalAssociations == null && ((TcsModuloDoGrupo)e.Entity).UidModulo == this.UidModulo ).ToList();
            // Guarded like the menu block: only when loose links exist and the parent's group list
            // is empty.
            if ((tcsModuloDoGrupo_Detail.Count > 0) && (this.TcsModuloDoGrupoList.Count() == 0))
            {
                this.TcsModuloDoGrupoList = tcsModuloDoGrupo_Detail.Select(e => (TcsModuloDoGrupo)e.Entity).ToList();
                var childAssociationIndexes = new List<int>();
                // Read again here because the menu block does not share its local; the value is
                // the same position in the change set.
                var parentChangeSetindex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in tcsModuloDoGrupo_Detail)
                {
                    // Unlike menus, group links are not asked to adjust their own hierarchy; only
                    // the back-reference and the association index are set.
                    childAssociationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((TcsModuloDoGrupo)e.Entity).TcsModulo = this;
                    // Each link points back at the parent's single change-set index.
                    e.Associations = new Dictionary<string, int[]>() { { "TcsModulo", new int[] { parentChangeSetindex } } };
                }
                hierarchyParentChangedChild = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Stored under the collection's property name, matching the key used for menus
                // above, so the parent can hold both entries at once.
                entity.Associations.Add("TcsModuloDoGrupoList", childAssociationIndexes.ToArray());
            }
            // True if either block linked at least one child; false when no loose children matched
            // or the parent lists were already populated.
            return hierarchyParentChangedChild;
        }
        #region Propriedades


        /// <summary>
        /// Backing field for DescModulo; required and limited to 60 characters by its attributes,
        /// which ValidateProperty applies.
        /// </summary>
        private string _DescModulo;

        /// <summary>
        ///Propriedade DescModulo -  Descrição
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescModulo", EmitDefaultValue = true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.DESC_MODULO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.DESC_MODULO]")]
        [XmlAttribute()]
        public string DescModulo
        {
            get { return _DescModulo; }
            set
            {
                // Assigning the value already held does nothing: no validation and no
                // notifications.
                if (_DescModulo != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, and the changed notification comes only after the write.
                    ValidateProperty("DescModulo", value);
                    RaiseDataMemberChanging("DescModulo");
                    _DescModulo = value;
                    RaiseDataMemberChanged("DescModulo");
                }
            }
        }


        /// <summary>
        /// Backing field for Inativo; being a bool, it defaults to false on a new instance.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        ///Propriedade Inativo -  Inativo
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.INATIVO]")]
        [XmlAttribute()]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                // Same pattern as DescModulo: no work unless the value differs.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }


        /// <summary>
        /// Backing field for NomeUsuario, a looked-up value from the user table. CreateMetaDataMaps
        /// has no map for it; only the module's own columns and UidUsuario are mapped there.
        /// </summary>
        private string _NomeUsuario;

        /// <summary>
        ///Propriedade NomeUsuario -  Usuário
        /// </summary>
        [DataMember(Name = "NomeUsuario", EmitDefaultValue = true)]
        [Display(Name = "Usuário", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.TCS_USUARIO.NOME_USUARIO", LookUpInfo = "System.String#NomeUsuario#false#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.TCS_USUARIO.NOME_USUARIO]")]
        [XmlAttribute()]
        public string NomeUsuario
        {
            get { return _NomeUsuario; }
            set
            {
                // The comparison is ordinal string equality, so a change in letter case alone
                // counts as a change.
                if (_NomeUsuario != value)
                {
                    ValidateProperty("NomeUsuario", value);
                    RaiseDataMemberChanging("NomeUsuario");
                    _NomeUsuario = value;
                    RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }


        /// <summary>
        /// Backing field for the primary key; OnAfterAdd fills it with a new Guid when a record is
        /// added.
        /// </summary>
        private Guid _UidModulo;

        /// <summary>
        ///Propriedade UidModulo -  Uid Modulo
        /// </summary>
        [DataMember(IsRequired = true, Name = "UidModulo", EmitDefaultValue = true)]
        [Display(Name = "Uid Modulo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.UID_MODULO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.UID_MODULO]")]
        [XmlAttribute()]
        public Guid UidModulo
        {
            get { return _UidModulo; }
            set
            {
                // Guid equality compares the full value, so only a different key triggers
                // validation and events.
                if (_UidModulo != value)
                {
                    // The key goes through the same validation and change tracking as any other
                    // field, including the BeltaroRequired rule.
                    ValidateProperty("UidModulo", value);
                    RaiseDataMemberChanging("UidModulo");
                    _UidModulo = value;
                    RaiseDataMemberChanged("UidModulo");
                }
            }
        }


        /// <summary>
        /// Backing field for the optional user reference; null means no user is linked.
        /// </summary>
        private Guid? _UidUsuario;

        /// <summary>
        ///Propriedade UidUsuario -  Uid Usuario
        /// </summary>
        [DataMember(Name = "UidUsuario", EmitDefaultValue = true)]
        [Display(Name = "Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [RoundtripOriginal()]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "TCS_MODULO.TCS_USUARIO.UID_USUARIO", LookUpInfo = "System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsModulo#IQueryable")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO.TCS_USUARIO.UID_USUARIO]")]
        [XmlAttribute()]
        public Guid? UidUsuario
        {
            get { return _UidUsuario; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, and null against
                // any Guid counts as a change.
                if (_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }


        /// <summary>
        /// Backing field for the temporary key, serialized under the name EntityKeyLocalRelation
        /// rather than its own name.
        /// </summary>
        private Guid _TemporaryUidModulo;

        /// <summary>
        ///Propriedade TemporaryUidModulo -  Uid Modulo (Tmp)
        /// </summary>
        [Display(Name = "Uid Modulo (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        public Guid TemporaryUidModulo
        {
            // Until this field is set, each read copies the current UidModulo into it. Example:
            // OnAfterAdd sets UidModulo to G; the first read stores and returns G; if UidModulo
            // later becomes H, reads still return G. If UidModulo was still unset, the field stays
            // unset and the next read tries again.
            get { if (_TemporaryUidModulo.IsNullOrEmpty()) _TemporaryUidModulo = _UidModulo; return _TemporaryUidModulo; }
            set
            {
                // The setter skips validation and raises no notifications, unlike the mapped
                // properties.
                if (_TemporaryUidModulo != value)
                   _TemporaryUidModulo = value;
            }
        }


        /// <summary>
        /// Backing field for the group links; it can hold either an array from FillDetails or a
        /// list from AdjustHierarchyForSaving.
        /// </summary>
        IEnumerable<TcsModuloDoGrupo> _TcsModuloDoGrupoList;

        /// <summary>
        /// Grupos do módulo
        /// </summary>
        [DataMember(Name = "TcsModuloDoGrupoList", EmitDefaultValue = true)]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [Association("FK_TcsModulo_TcsModuloDoGrupo", "UidModulo", "UidModulo")]
        [Composition()]
        [SoapIgnore()]
        public IEnumerable<TcsModuloDoGrupo> TcsModuloDoGrupoList
        {
            get
            {
                // Lazy creation means the getter never returns null, which the Count() check in
                // AdjustHierarchyForSaving depends on.
                if (_TcsModuloDoGrupoList == null)
                    _TcsModuloDoGrupoList = new List<TcsModuloDoGrupo>();
                return _TcsModuloDoGrupoList;
            }
            set
            {
                // Compares references, not contents; assigning a new collection with the same
                // items still raises the notification.
                if (_TcsModuloDoGrupoList != value)
                {
                    _TcsModuloDoGrupoList = value;
                    // Raises plain property-changed only, with no ValidateProperty or data-member
                    // change events, so replacing the collection is not tracked as a field edit.
                    RaisePropertyChanged("TcsModuloDoGrupoList");
                }
            }
        }


        /// <summary>
        /// Backing field for the menus; filled by FillDetails or by AdjustHierarchyForSaving, like
        /// the group list.
        /// </summary>
        IEnumerable<TcsModuloMenu> _TcsModuloMenuList;

        /// <summary>
        /// Menus do módulo
        /// </summary>
        [DataMember(Name = "TcsModuloMenuList", EmitDefaultValue = true)]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [Association("FK_TcsModulo_TcsModuloMenu", "UidModulo", "UidModulo")]
        [Composition()]
        [SoapIgnore()]
        public IEnumerable<TcsModuloMenu> TcsModuloMenuList
        {
            get
            {
                // Same lazy empty list, so callers can enumerate without a null check.
                if (_TcsModuloMenuList == null)
                    _TcsModuloMenuList = new List<TcsModuloMenu>();
                return _TcsModuloMenuList;
            }
            set
            {
                // Reference comparison as with the group list; only a different collection object
                // raises the notification.
                if (_TcsModuloMenuList != value)
                {
                    _TcsModuloMenuList = value;
                    RaisePropertyChanged("TcsModuloMenuList");
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts from the base maps and reuses the entry for TCS0101.TCS_MODULO when the base
        /// already supplies one; otherwise it creates that entry. It then appends four property
        /// maps: three module columns and the user foreign key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no entry for this entity set,
            // which leads to the creation branch.
            var e = metaDataList.Where(m => m.QualifiedEntitySetName == "TCS0101.TCS_MODULO").FirstOrDefault();
            if (e == null)
            {
                // The new entry is tied to the TCS_MODULO EDM type, with CheckExistence turned
                // off.
                e = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(TCS_MODULO), QualifiedEntitySetName = "TCS0101.TCS_MODULO" };
                metaDataList.Add(e);
            }
            e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO", RelationPropertyName = "TCS_MODULO" });
            // UidModulo is the only map flagged as key, matching the Key attribute on the
            // property.
            e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidModulo", Target = "UID_MODULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO", RelationPropertyName = "TCS_MODULO" });
            e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescModulo", Target = "DESC_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO", RelationPropertyName = "TCS_MODULO" });
            // UidUsuario lives in the module's entry but is flagged as a foreign key and names
            // TCS0101.TCS_USUARIO as its entity set and relation.
            e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            return metaDataList;
        }
        /// <summary>
        /// Assigns a fresh key when a record is added; the assignment goes through the property
        /// setter, so validation and change events fire.
        /// </summary>
        public void OnAfterAdd()
        {
            UidModulo = Guid.NewGuid();
        }
        public void OnBeforeDelete()
        {
        }
        #region VisualState Rules
        /// <summary>
        /// Returns null on every call; no business context control is provided by this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Visual state rules for each scalar field. They are excluded from XML and data-contract
        /// serialization, so they exist only on the instance that creates them.
        /// </summary>
        VisualStateRule _DescModuloStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescModuloStateRule
        {
            get
            {
                return _DescModuloStateRule;
            }
            set
            {
                // Notification fires only when a different rule object is assigned; changes inside
                // the same object are not reported here.
                if (_DescModuloStateRule != value)
                {
                    _DescModuloStateRule = value;
                    this.RaisePropertyChanged("DescModuloStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the Inativo field, with the same replace-and-notify setter.
        /// </summary>
        VisualStateRule _InativoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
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
        /// Rule for the NomeUsuario field.
        /// </summary>
        VisualStateRule _NomeUsuarioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeUsuarioStateRule
        {
            get
            {
                return _NomeUsuarioStateRule;
            }
            set
            {
                if (_NomeUsuarioStateRule != value)
                {
                    _NomeUsuarioStateRule = value;
                    this.RaisePropertyChanged("NomeUsuarioStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the key field.
        /// </summary>
        VisualStateRule _UidModuloStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UidModuloStateRule
        {
            get
            {
                return _UidModuloStateRule;
            }
            set
            {
                if (_UidModuloStateRule != value)
                {
                    _UidModuloStateRule = value;
                    this.RaisePropertyChanged("UidModuloStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the user reference field.
        /// </summary>
        VisualStateRule _UidUsuarioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return _UidUsuarioStateRule;
            }
            set
            {
                if (_UidUsuarioStateRule != value)
                {
                    _UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }
        /// <summary>
        /// Created on first read and never replaced, since the property has no setter, so bindings
        /// to it keep the same object for the entity's lifetime.
        /// </summary>
        TcsModuloMenuVisualStateRule _TcsModuloMenuListStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsModuloMenuVisualStateRule TcsModuloMenuListStateRule
        {
            get
            {
                if (_TcsModuloMenuListStateRule == null) _TcsModuloMenuListStateRule = new TcsModuloMenuVisualStateRule();
                return _TcsModuloMenuListStateRule;
            }
        }
        /// <summary>
        /// Rules for the menu grid: a rule named All plus one per menu column. Each setter raises
        /// PropertyChanged with that property's name when the rule object changes.
        /// </summary>
        public class TcsModuloMenuVisualStateRule : INotifyPropertyChanged
        {
            private PropertyChangedEventHandler PropertyChangedEvent;
            /// <summary>
            /// Subscribing and unsubscribing use a compare-exchange retry loop instead of a lock,
            /// so concurrent subscriptions are not lost.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    PropertyChangedEventHandler handler2;
                    do
                    {
                        // Example: a thread reads handler A and builds A+X; if another thread
                        // stores A+B first, CompareExchange returns A+B, which differs from A, so
                        // the loop retries and builds A+B+X.
                        handler2 = handler;
                        PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, handler2);
                    }
                    while (handler != handler2);
                }
                remove
                {
                    PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    PropertyChangedEventHandler handler2;
                    do
                    {
                        handler2 = handler;
                        // Delegate.Remove returns the delegate unchanged when the handler was not
                        // subscribed, so removing an unknown handler still completes after one
                        // successful swap.
                        PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, handler2);
                    }
                    while (handler != handler2);
                }
            }
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Raises nothing when no handler is subscribed.
                if (!PropertyChangedEvent.IsNull())
                    PropertyChangedEvent(this, e);
            }
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Rule kept under the name All, next to the per-column rules below.
            /// </summary>
            VisualStateRule _All;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Rule for the menu description column.
            /// </summary>
            VisualStateRule _DescModuloMenu;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescModuloMenu
            {
                get
                {
                    return _DescModuloMenu;
                }
                set
                {
                    if (_DescModuloMenu != value)
                    {
                        _DescModuloMenu = value;
                        this.RaisePropertyChanged("DescModuloMenu");
                    }
                }
            }
            VisualStateRule _DescModuloMenuSuperior;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescModuloMenuSuperior
            {
                get
                {
                    return _DescModuloMenuSuperior;
                }
                set
                {
                    if (_DescModuloMenuSuperior != value)
                    {
                        _DescModuloMenuSuperior = value;
                        this.RaisePropertyChanged("DescModuloMenuSuperior");
                    }
                }
            }
            /// <summary>
            /// Rule for the navigation-order column.
            /// </summary>
            VisualStateRule _OrdemNavegacao;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule OrdemNavegacao
            {
                get
                {
                    return _OrdemNavegacao;
                }
                set
                {
                    if (_OrdemNavegacao != value)
                    {
                        _OrdemNavegacao = value;
                        this.RaisePropertyChanged("OrdemNavegacao");
                    }
                }
            }
            /// <summary>
            /// Rule for the parent key column within the menu grid; it is separate from the
            /// entity's own UidModuloStateRule.
            /// </summary>
            VisualStateRule _UidModulo;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidModulo
            {
                get
                {
                    return _UidModulo;
                }
                set
                {
                    if (_UidModulo != value)
                    {
                        _UidModulo = value;
                        this.RaisePropertyChanged("UidModulo");
                    }
                }
            }
            /// <summary>
            /// Rule for the menu's own key column.
            /// </summary>
            VisualStateRule _UidModuloMenu;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidModuloMenu
            {
                get
                {
                    return _UidModuloMenu;
                }
                set
                {
                    if (_UidModuloMenu != value)
                    {
                        _UidModuloMenu = value;
                        this.RaisePropertyChanged("UidModuloMenu");
                    }
                }
            }
            /// <summary>
            /// Rule for the parent-menu key column.
            /// </summary>
            VisualStateRule _UidModuloMenuSuperior;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidModuloMenuSuperior
            {
                get
                {
                    return _UidModuloMenuSuperior;
                }
                set
                {
                    if (_UidModuloMenuSuperior != value)
                    {
                        _UidModuloMenuSuperior = value;
                        this.RaisePropertyChanged("UidModuloMenuSuperior");
                    }
                }
            }
        }
        /// <summary>
        /// Created lazily on first read and never replaced, as with the menu grid's rules.
        /// </summary>
        TcsModuloDoGrupoVisualStateRule _TcsModuloDoGrupoListStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsModuloDoGrupoVisualStateRule TcsModuloDoGrupoListStateRule
        {
            get
            {
                if (_TcsModuloDoGrupoListStateRule == null) _TcsModuloDoGrupoListStateRule = new TcsModuloDoGrupoVisualStateRule();
                return _TcsModuloDoGrupoListStateRule;
            }
        }
        /// <summary>
        /// Rules for the module-group grid, built the same way as the menu grid's class but with
        /// the group columns.
        /// </summary>
        public class TcsModuloDoGrupoVisualStateRule : INotifyPropertyChanged
        {
            private PropertyChangedEventHandler PropertyChangedEvent;
            public event PropertyChangedEventHandler PropertyChanged
            {
                // Same compare-exchange retry loop as the menu grid's class: the swap happens only
                // if the delegate is unchanged since it was read.
                add
                {
                    PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    PropertyChangedEventHandler handler2;
                    do
                    {
                        handler2 = handler;
                        PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, handler2);
                    }
                    while (handler != handler2);
                }
                remove
                {
                    PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    PropertyChangedEventHandler handler2;
                    do
                    {
                        handler2 = handler;
                        PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                        handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, value2, handler2);
                    }
                    while (handler != handler2);
                }
            }
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Skips the call when no handler is subscribed.
                if (!PropertyChangedEvent.IsNull())
                    PropertyChangedEvent(this, e);
            }
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Rule kept under the name All for the group grid.
            /// </summary>
            VisualStateRule _All;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Rule for the group description column.
            /// </summary>
            VisualStateRule _DescGrupoModulo;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescGrupoModulo
            {
                get
                {
                    return _DescGrupoModulo;
                }
                set
                {
                    if (_DescGrupoModulo != value)
                    {
                        _DescGrupoModulo = value;
                        this.RaisePropertyChanged("DescGrupoModulo");
                    }
                }
            }
            /// <summary>
            /// Rule for the group identifier column.
            /// </summary>
            VisualStateRule _IdGrupoModulo;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdGrupoModulo
            {
                get
                {
                    return _IdGrupoModulo;
                }
                set
                {
                    if (_IdGrupoModulo != value)
                    {
                        _IdGrupoModulo = value;
                        this.RaisePropertyChanged("IdGrupoModulo");
                    }
                }
            }
            /// <summary>
            /// Rule for the module key column in the group grid.
            /// </summary>
            VisualStateRule _UidModulo;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidModulo
            {
                get
                {
                    return _UidModulo;
                }
                set
                {
                    if (_UidModulo != value)
                    {
                        _UidModulo = value;
                        this.RaisePropertyChanged("UidModulo");
                    }
                }
            }
        }
        #endregion
    }
}
