namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using EDM = Beltaro.TCS0101.EDM;

    /// <summary>
    /// Entity.DisplayName:Menu; a menu of a module (TCS_MODULO_MENU), under another menu
    /// (UidModuloMenuSuperior) or at the module's top, with the transactions it holds.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "TCS_MODULO_MENU.UID_MODULO_MENU", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [DataContract(IsReference = false, Name = "TcsModuloMenu")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Menu];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModuloMenu];ReadOnly[false];SubQueryInfo[Select 1 From TCS_MODULO_MENU as #Alias#  where #Alias#.UID_MODULO == #ParentAlias#.UID_MODULO];EdmEntityName[TCS_MODULO_MENU];EdmParentEntityName[TCS_MODULO];IsIQueryable[true]")]
    [Serializable()]
    public class TcsModuloMenu : Beltaro.Data.Entity
    {
        string _DescModuloMenu;
        string _DescModuloMenuSuperior;
        byte _OrdemNavegacao;
        Guid _UidModulo;
        Guid _UidModuloMenu;
        Guid? _UidModuloMenuSuperior;
        TcsModulo _TcsModulo;
        IEnumerable<TcsTransacaoMenu> _TcsTransacaoMenuList = new List<TcsTransacaoMenu>();

        #region Propriedades

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Menu", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[60:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.DESC_MODULO_MENU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU.DESC_MODULO_MENU")]
        [XmlAttribute()]
        [DataMember(Name = "DescModuloMenu", EmitDefaultValue = true, IsRequired = true), Editable(true)]
        public string DescModuloMenu
        {
            get { return this._DescModuloMenu; }
            set
            {
                if (_DescModuloMenu != value)
                {
                    ValidateProperty("DescModuloMenu", value);
                    RaiseDataMemberChanging("DescModuloMenu");
                    this._DescModuloMenu = value;
                    RaiseDataMemberChanged("DescModuloMenu");
                }
            }
        }

        [Display(Name = "Menu Superior", Order = 2, AutoGenerateField = true)]
        [StringLength(60)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[60:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescModuloMenuSuperior#false#::LookUpModuloMenuSuperior##false#false", EdmKey = "TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.DESC_MODULO_MENU")]
        [XmlAttribute()]
        [DataMember(Name = "DescModuloMenuSuperior", EmitDefaultValue = true), Editable(true)]
        public string DescModuloMenuSuperior
        {
            get { return this._DescModuloMenuSuperior; }
            set
            {
                if (_DescModuloMenuSuperior != value)
                {
                    ValidateProperty("DescModuloMenuSuperior", value);
                    RaiseDataMemberChanging("DescModuloMenuSuperior");
                    this._DescModuloMenuSuperior = value;
                    RaiseDataMemberChanged("DescModuloMenuSuperior");
                }
            }
        }

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Ordem", Order = 3, AutoGenerateField = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.ORDEM_NAVEGACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU.ORDEM_NAVEGACAO")]
        [XmlAttribute()]
        [DataMember(Name = "OrdemNavegacao", EmitDefaultValue = true, IsRequired = true), Editable(true)]
        public byte OrdemNavegacao
        {
            get { return this._OrdemNavegacao; }
            set
            {
                if (_OrdemNavegacao != value)
                {
                    ValidateProperty("OrdemNavegacao", value);
                    RaiseDataMemberChanging("OrdemNavegacao");
                    this._OrdemNavegacao = value;
                    RaiseDataMemberChanged("OrdemNavegacao");
                }
            }
        }

        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Módulo", Order = 4, AutoGenerateField = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.UID_MODULO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU.UID_MODULO")]
        [XmlAttribute()]
        [DataMember(Name = "UidModulo", EmitDefaultValue = true, IsRequired = true), Editable(true)]
        public Guid UidModulo
        {
            get { return this._UidModulo; }
            set
            {
                if (_UidModulo != value)
                {
                    ValidateProperty("UidModulo", value);
                    RaiseDataMemberChanging("UidModulo");
                    this._UidModulo = value;
                    RaiseDataMemberChanged("UidModulo");
                }
            }
        }

        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Menu", Order = 0, AutoGenerateField = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];IsAutomaticSequency[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.UID_MODULO_MENU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_MENU.UID_MODULO_MENU")]
        [XmlAttribute()]
        [DataMember(Name = "UidModuloMenu", EmitDefaultValue = true, IsRequired = true), Editable(true)]
        public Guid UidModuloMenu
        {
            get { return this._UidModuloMenu; }
            set
            {
                if (_UidModuloMenu != value)
                {
                    ValidateProperty("UidModuloMenu", value);
                    RaiseDataMemberChanging("UidModuloMenu");
                    this._UidModuloMenu = value;
                    RaiseDataMemberChanged("UidModuloMenu");
                }
            }
        }

        [Display(Name = "Menu Superior", Order = 5, AutoGenerateField = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.UID_MODULO_MENU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Guid#UidModuloMenuSuperior#true#::LookUpModuloMenuSuperior##false#false", EdmKey = "TCS_MODULO_MENU.MODULO_MENU_SUPERIOR.UID_MODULO_MENU")]
        [XmlAttribute()]
        [DataMember(Name = "UidModuloMenuSuperior", EmitDefaultValue = true), Editable(true)]
        public Guid? UidModuloMenuSuperior
        {
            get { return this._UidModuloMenuSuperior; }
            set
            {
                if (_UidModuloMenuSuperior != value)
                {
                    ValidateProperty("UidModuloMenuSuperior", value);
                    RaiseDataMemberChanging("UidModuloMenuSuperior");
                    this._UidModuloMenuSuperior = value;
                    RaiseDataMemberChanged("UidModuloMenuSuperior");
                }
            }
        }

        [Association("FK_TcsModulo_TcsModuloMenu", "UidModulo", "UidModulo", IsForeignKey = true)]
        [XmlIgnore()]
        [DataMember(Name = "TcsModulo", EmitDefaultValue = true)]
        public TcsModulo TcsModulo
        {
            get { return this._TcsModulo; }
            set
            {
                if (this._TcsModulo != value)
                {
                    this._TcsModulo = value;
                    RaisePropertyChanged("TcsModulo");
                }
            }
        }

        [Include]
        [Composition]
        [Association("FK_TcsModuloMenu_TcsTransacaoMenu", "UidModuloMenu", "UidModuloMenu")]
        [XmlIgnore()]
        [DataMember(Name = "TcsTransacaoMenuList", EmitDefaultValue = true)]
        public IEnumerable<TcsTransacaoMenu> TcsTransacaoMenuList
        {
            get { return this._TcsTransacaoMenuList; }
            set
            {
                if (this._TcsTransacaoMenuList != value)
                {
                    this._TcsTransacaoMenuList = value;
                    RaisePropertyChanged("TcsTransacaoMenuList");
                }
            }
        }

        #endregion

        #region Composition

        /// <summary>
        /// Loads the transactions of this menu (the hierarchy TcsModuloMenu to TcsTransacaoMenu).
        /// </summary>
        public virtual void FillDetails(TcsModuloDomainService context, string serializedEntitySearch = null)
        {
            this.TcsTransacaoMenuList = context.GetTcsTransacaoMenuByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidModuloMenu == this.UidModuloMenu).ToArray();
        }

        /// <summary>
        /// Before saving, links the transactions of this menu that came into the change set with no
        /// parent link, as TcsModulo does for its menus; returns true if any was linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var children = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsTransacaoMenu && ((TcsTransacaoMenu)e.Entity).TcsModuloMenu == null && e.Associations == null && e.OriginalAssociations == null && ((TcsTransacaoMenu)e.Entity).UidModuloMenu == this.UidModuloMenu).ToList();
            if (children.Count == 0 || this.TcsTransacaoMenuList.Count() > 0)
                return false;

            this.TcsTransacaoMenuList = children.Select(e => (TcsTransacaoMenu)e.Entity).ToList();
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            var childIndexes = new List<int>();
            foreach (var e in children)
            {
                childIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                ((TcsTransacaoMenu)e.Entity).TcsModuloMenu = this;
                e.Associations = new Dictionary<string, int[]>() { { "TcsModuloMenu", new int[] { parentIndex } } };
            }
            if (entity.Associations == null)
                entity.Associations = new Dictionary<string, int[]>();
            entity.Associations.Add("TcsTransacaoMenuList", childIndexes.ToArray());
            return true;
        }

        #endregion

        #region CreateMetaDataMaps

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmEntityMetaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMetaData = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_MODULO_MENU").FirstOrDefault();
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(EDM.TCS_MODULO_MENU),
                    QualifiedEntitySetName = "TCS0101.TCS_MODULO_MENU"
                };
                edmEntityMetaDataList.Add(entityMetaData);
            }
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidModuloMenu", Target = "UID_MODULO_MENU", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_MENU", RelationPropertyName = "TCS_MODULO_MENU" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescModuloMenu", Target = "DESC_MODULO_MENU", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_MENU", RelationPropertyName = "TCS_MODULO_MENU" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OrdemNavegacao", Target = "ORDEM_NAVEGACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_MENU", RelationPropertyName = "TCS_MODULO_MENU" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidModulo", Target = "UID_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_MENU", RelationPropertyName = "TCS_MODULO_MENU" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidModuloMenuSuperior", Target = "UID_MODULO_MENU_SUPERIOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_MENU", RelationPropertyName = "TCS_MODULO_MENU" });
            return edmEntityMetaDataList;
        }

        #endregion
    }
}
