/*
 * Defines the per-user module rule entity, mapped to the TCS_USUARIO_REGRA_MODULO entity set and
 * linked to its parent user through UidUsuario. CreateMetaDataMaps gives the base Entity machinery
 * the property-to-column maps, and the persisted properties share one setter pattern: validate,
 * raise changing, store, raise changed. DescModulo is a derived display value: its getter goes
 * through GetDescModulo, which keeps a cached text or resolves one from UidModulo through Utils.
 * The lookup method builds the module list that UidModulo and DescModulo are chosen from, and
 * OnAfterAdd assigns a random positive key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using LookUpTcsUsuarioRegraModulo = Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo;

    // Classe responsável por mapear entidades e seus relacionamentos
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[Módulo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioRegraModulo];ReadOnly[false];Entities[TCS_USUARIO_REGRA_MODULO:IdUsuarioRegraModulo];SubQueryInfo[Select 1 From TCS_USUARIO_REGRA_MODULO as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_REGRA_MODULO];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "TcsUsuarioRegraModulo")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsUsuarioRegraModulo : Entity
    {

        #region Metadados

        /// <summary>
        /// Takes the base list, finds or creates the entry for this entity set, then appends five
        /// property maps to it. The five maps are added on every call, whether the entry was found
        /// or newly created.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The match is on the exact qualified set name, and FirstOrDefault yields null when
            // the base list has no such entry, which sends control into the creation branch.
            edmEntityMetaData = (from e in maps where e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_REGRA_MODULO" select e).FirstOrDefault();
            if (edmEntityMetaData == null)

            {

                // The new entry ties the set name to the EDM type TCS_USUARIO_REGRA_MODULO and is
                // added to the same list that is returned, so the maps appended below land in the
                // returned list in both branches.
                edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false,

                    EdmEntityType = typeof(TCS_USUARIO_REGRA_MODULO),

                    QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_MODULO" };

                maps.Add(edmEntityMetaData);

            }

            // This map and the next two are plain columns of this set, marked neither key nor
            // foreign key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidModulo", Target = "UID_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_MODULO", RelationPropertyName = "TCS_USUARIO_REGRA_MODULO" });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RegraTransacao", Target = "REGRA_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_MODULO", RelationPropertyName = "TCS_USUARIO_REGRA_MODULO" });

            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxRegraAcessoModulo", Target = "LX_REGRA_ACESSO_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_MODULO", RelationPropertyName = "TCS_USUARIO_REGRA_MODULO" });

            // This is the only map marked IsKey, and it matches the [Key] attribute on
            // IdUsuarioRegraModulo.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdUsuarioRegraModulo", Target = "ID_USUARIO_REGRA_MODULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_REGRA_MODULO", RelationPropertyName = "TCS_USUARIO_REGRA_MODULO" });

            // This is the only foreign key map and the only one naming the parent set
            // TCS0101.TCS_USUARIO. It matches the Association on TcsUsuario, which joins on
            // UidUsuario.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });

            return maps;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// Primary key of the row. It is required and keyed, and AutoGenerateField is false, so it
        /// is not offered as a generated field. Its value comes from OnAfterAdd or from an explicit
        /// assignment.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO")]
        [DataMember(IsRequired = true, Name = "IdUsuarioRegraModulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [DisplayAttribute(Name = "Regra Módulo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Key()]
       public int IdUsuarioRegraModulo
        {
            get
            {
                return this._IdUsuarioRegraModulo;
            }
            set
            {
                // Assigning the value already held skips validation and both notifications, so
                // setting 7 over 7 records no change at all.
                if ((this._IdUsuarioRegraModulo != value))
                {
                    // Validation sees the incoming value before the field changes. The changing
                    // notification then fires while the old value is still stored, and the changed
                    // notification fires after the new value is stored. The other persisted
                    // setters in this class follow the same order.
                    this.ValidateProperty("IdUsuarioRegraModulo", value);
                    this.RaiseDataMemberChanging("IdUsuarioRegraModulo");
                    this._IdUsuarioRegraModulo = value;
                    this.RaiseDataMemberChanged("IdUsuarioRegraModulo");
                }
            }
        }

        private int _IdUsuarioRegraModulo;

        /// <summary>
        /// A one-byte code from the RegraAcesso domain. GetLxRegraAcessoModuloValues returns that
        /// domain's values, so a control can list the allowed choices.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.LX_REGRA_ACESSO_MODULO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_MODULO.LX_REGRA_ACESSO_MODULO")]
        [DataMember(IsRequired = true, Name = "LxRegraAcessoModulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [Editable(true)]
        [DisplayAttribute(Name = "Regra Acesso Módulo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
       public byte LxRegraAcessoModulo
        {
            get
            {
                return this._LxRegraAcessoModulo;
            }
            set
            {
                if ((this._LxRegraAcessoModulo != value))
                {
                    this.ValidateProperty("LxRegraAcessoModulo", value);
                    this.RaiseDataMemberChanging("LxRegraAcessoModulo");
                    this._LxRegraAcessoModulo = value;
                    this.RaiseDataMemberChanged("LxRegraAcessoModulo");
                }
            }
        }

        private byte _LxRegraAcessoModulo;

        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.REGRA_TRANSACAO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_MODULO.REGRA_TRANSACAO")]
        [DataMember(Name = "RegraTransacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [DisplayAttribute(Name = "Regra Transação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
       public string RegraTransacao
        {
            get
            {
                return this._RegraTransacao;
            }
            set
            {
                // A null value is allowed here because no BeltaroRequired attribute is applied.
                // Length is limited to 60 by BeltaroStringLength.
                if ((this._RegraTransacao != value))
                {
                    this.ValidateProperty("RegraTransacao", value);
                    this.RaiseDataMemberChanging("RegraTransacao");
                    this._RegraTransacao = value;
                    this.RaiseDataMemberChanged("RegraTransacao");
                }
            }
        }

        private string _RegraTransacao;

        /// <summary>
        /// Identifies the chosen module. Its LookUpInfo points to the LookUpTcsUsuarioRegraModulo
        /// lookup that OnLookUpingLookUpTcsUsuarioRegraModulo fills, and GetDescModulo resolves the
        /// display text from this value.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.UID_MODULO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Guid#UidModulo#true#::LookUpTcsUsuarioRegraModulo##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "TCS_USUARIO_REGRA_MODULO.UID_MODULO")]
        [DataMember(IsRequired = true, Name = "UidModulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [DisplayAttribute(Name = "Uid Modulo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
       public System.Guid UidModulo
        {
            get
            {
                return this._UidModulo;
            }
            set
            {
                if ((this._UidModulo != value))
                {
                    this.ValidateProperty("UidModulo", value);
                    this.RaiseDataMemberChanging("UidModulo");
                    this._UidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }

        private System.Guid _UidModulo;

        /// <summary>
        /// Foreign key to the parent user. The same column is joined by the TcsUsuario association
        /// and by the class-level SubQueryInfo, which correlates rows with
        /// #ParentAlias#.UID_USUARIO.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_REGRA_MODULO.TCS_USUARIO.UID_USUARIO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_REGRA_MODULO.TCS_USUARIO.UID_USUARIO")]
        [DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [DisplayAttribute(Name = "Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
       public System.Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                if ((this._UidUsuario != value))
                {
                    this.ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    this._UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }

        private System.Guid _UidUsuario;
        #endregion

        #region Extended Properties

        /// <summary>
        /// DescModulo has an empty EdmKey and no map in CreateMetaDataMaps, so it is not a column
        /// of this set. It is excluded as a filter, and it is filled from the lookup projection or
        /// from Utils.GetDescModulo.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescModulo#false#::LookUpTcsUsuarioRegraModulo##false#false###Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey = "")]
        [DataMember(IsRequired = true, Name = "DescModulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [DisplayAttribute(Name = "Módulo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string DescModulo
        {

            get
            {
                // When the cache and the resolved value differ, GetDescModulo runs twice. For
                // example, with the cache null and a module set, the first call returns
                // Utils.GetDescModulo(UidModulo), which differs from null, so the second call
                // stores it. After that, a non-empty cache is returned unchanged, the comparison
                // is equal, and no further lookup runs. The getter writes the field directly,
                // without change notifications.
                if (_DescModulo != GetDescModulo())
                {
                    _DescModulo = GetDescModulo();
                }
                return  _DescModulo;
            }
            set
            {
                // A non-empty value set here wins over the module lookup, because GetDescModulo
                // returns a non-empty cache as it is. Clearing it makes the next read resolve from
                // UidModulo again.
                if ((this._DescModulo != value))
                {
                    this.ValidateProperty("DescModulo", value);
                    this.RaiseDataMemberChanging("DescModulo");
                    this._DescModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }

        private string _DescModulo;

        [DisplayAttribute(Name = "Regra Módulo (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        public int TemporaryIdUsuarioRegraModulo
        {
            get
            {
                // Whenever ObjectExtension.IsNullOrEmpty reports the temporary value empty, the
                // real key is copied in on read. If it is still empty when OnAfterAdd has set the
                // key, the next read picks up that key.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdUsuarioRegraModulo))
                    this._TemporaryIdUsuarioRegraModulo = _IdUsuarioRegraModulo;
                return this._TemporaryIdUsuarioRegraModulo;
            }
            set
            {
                if ((this._TemporaryIdUsuarioRegraModulo != value))
                    this._TemporaryIdUsuarioRegraModulo = value;
            }
        }
        private int _TemporaryIdUsuarioRegraModulo;

        /// <summary>
        /// Navigation to the parent user. [Include] makes the associated user travel with this
        /// entity in domain service results, and it is left out of XML and SOAP serialization. The
        /// setter only raises PropertyChanged and does not copy anything into UidUsuario, so the
        /// key and the reference are kept in step by whoever sets them.
        /// </summary>
        [Include]
        [DisplayAttribute(AutoGenerateField = false)]
        [DataMemberAttribute(Name = "TcsUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_TcsUsuario_TcsUsuarioRegraModulo", "UidUsuario", "UidUsuario", IsForeignKey = true)]
        public TcsUsuario TcsUsuario
        {
            get
            {
                return this._TcsUsuario;
            }
            set
            {
                if ((this._TcsUsuario != value))
                {
                    this._TcsUsuario = value;
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }

        private TcsUsuario _TcsUsuario;
        #endregion

        #region Methods
        /// <summary>
        /// Only forwards to the base class, so any per-property reaction added here must keep the
        /// base call to preserve normal notification.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Assigns through the public property, so the key goes through validation and the changing
        /// and changed notifications like any other edit.
        /// </summary>
        public void OnAfterAdd()
        {
            // The id is the first four bytes of a new Guid read as an Int32 with the sign
            // bit masked off, so it is random and not sequential. Two rows can draw the
            // same value, so the key is not guaranteed unique.
            IdUsuarioRegraModulo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// No cleanup runs before deletion; the row is removed with no extra checks here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Controle do Business Context
        /// <summary>
        /// Always returns null and is excluded from both serializers, so no business context
        /// control is attached to this entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Visual State Rules
        /// <summary>
        /// Each field has one visual state rule property of this shape. Each one raises
        /// PropertyChanged under its own name only when the rule reference changes, and each is
        /// kept out of XML and data-contract serialization, so rules stay local to the client
        /// instance.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdUsuarioRegraModuloStateRule
        {
            get
            {
                return this._IdUsuarioRegraModuloStateRule;
            }
            set
            {
                if ((this._IdUsuarioRegraModuloStateRule != value))
                {
                    this._IdUsuarioRegraModuloStateRule = value;
                    this.RaisePropertyChanged("IdUsuarioRegraModuloStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _IdUsuarioRegraModuloStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxRegraAcessoModuloStateRule
        {
            get
            {
                return this._LxRegraAcessoModuloStateRule;
            }
            set
            {
                if ((this._LxRegraAcessoModuloStateRule != value))
                {
                    this._LxRegraAcessoModuloStateRule = value;
                    this.RaisePropertyChanged("LxRegraAcessoModuloStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _LxRegraAcessoModuloStateRule;

        /// <summary>
        /// Supplies the allowed values for LxRegraAcessoModulo from the RegraAcesso domain, the
        /// same domain named in that property's FunctionalPoint attribute.
        /// </summary>
        public Dictionary<string, string> GetLxRegraAcessoModuloValues()
        {
            return Beltaro.TCS0101.BO.Domains.RegraAcesso.GetValues();
        }
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule RegraTransacaoStateRule
        {
            get
            {
                return this._RegraTransacaoStateRule;
            }
            set
            {
                if ((this._RegraTransacaoStateRule != value))
                {
                    this._RegraTransacaoStateRule = value;
                    this.RaisePropertyChanged("RegraTransacaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _RegraTransacaoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UidModuloStateRule
        {
            get
            {
                return this._UidModuloStateRule;
            }
            set
            {
                if ((this._UidModuloStateRule != value))
                {
                    this._UidModuloStateRule = value;
                    this.RaisePropertyChanged("UidModuloStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _UidModuloStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            set
            {
                if ((this._UidUsuarioStateRule != value))
                {
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescModuloStateRule
        {
            get
            {
                return this._DescModuloStateRule;
            }
            set
            {
                if ((this._DescModuloStateRule != value))
                {
                    this._DescModuloStateRule = value;
                    this.RaisePropertyChanged("DescModuloStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DescModuloStateRule;
        #endregion

        #region Look Ups
        /// <summary>
        /// Replaces searchDefinition entirely with the query from
        /// Utils.GetLookUpModulo(entitySearch), projected into the lookup type aliased from
        /// TcsPerfil with only UidModulo and DescModulo set. propertyName is not read. Because the
        /// result stays IQueryable, the projection is composed here and runs only when the caller
        /// enumerates it.
        /// </summary>
        public static void OnLookUpingLookUpTcsUsuarioRegraModulo(ref IQueryable<LookUpTcsUsuarioRegraModulo> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            searchDefinition = Utils.GetLookUpModulo(entitySearch).Select(result => new LookUpTcsUsuarioRegraModulo { UidModulo = result.UidModulo, DescModulo = result.DescModulo });
        }
        #endregion

        #region UpdateLookUpProperties

        /// <summary>
        /// Returns the cached description when it is non-empty. It also returns the cache, possibly
        /// empty, when UidModulo is reported empty, so no lookup runs for an unset module. Only an
        /// empty cache together with a set module reaches Utils.GetDescModulo, and the result is
        /// returned without being stored; the DescModulo getter does the caching.
        /// </summary>
        public string GetDescModulo()
        {

            if (!ObjectExtension.IsNullOrEmpty(_DescModulo) || ObjectExtension.IsNullOrEmpty(UidModulo))
                return _DescModulo ;
            else
                return Utils.GetDescModulo(UidModulo);

        }
        #endregion
    }
}
