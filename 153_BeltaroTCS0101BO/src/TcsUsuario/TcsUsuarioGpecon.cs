/*
 * Holds one link between a user, identified by a Guid, and an economic group, identified by an
 * integer, as a serializable entity. The group description and id are bound through attribute
 * metadata to columns reached via the group table. Setters of the four data properties validate
 * the value and raise a changing/changed pair around the assignment, while the association and
 * visual state rule setters raise only PropertyChanged. CreateMetaDataMaps extends the base
 * mapping list so the key, the user foreign key and the group foreign key map to their EDM
 * columns. A small service provider hands back one stored domain service for every request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design.Serialization;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
    /// <summary>
    /// The class attributes publish the view as not updatable, keyed by ID_USUARIO_GPECON, and give
    /// a subquery that ties each row to its parent user by matching UID_USUARIO with the parent
    /// alias.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="TCS_USUARIO_GPECON.ID_USUARIO_GPECON", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Grupo Econômico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioGpecon];ReadOnly[false];Entities[TCS_USUARIO_GPECON:IdUsuarioGpecon|TBC_GRUPO_ECONOMICO:IdGpeconUsuario];SubQueryInfo[Select 1 From TCS_USUARIO_GPECON as #Alias#  where #Alias#.TCS_USUARIO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_GPECON];EdmParentEntityName[TCS_USUARIO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="TcsUsuarioGpecon")]
    public class TcsUsuarioGpecon : Entity
    {
        /// <summary>
        /// Backing fields for the public properties; their setters compare against these before
        /// doing any validation or notification work.
        /// </summary>
        private string _DescGrupoEconomico;
        private int _IdGpeconUsuario;
        private int _IdUsuarioGpecon;
        private Guid _UidUsuario;
        /// <summary>
        /// Zero until set or until the TemporaryIdUsuarioGpecon getter fills it from the real key.
        /// </summary>
        private int _TemporaryIdUsuarioGpecon;
        private TcsUsuario _TcsUsuario;
        /// <summary>
        /// Per-field visual state rules; the properties that expose them are excluded from both
        /// data-contract and XML serialization.
        /// </summary>
        private VisualStateRule _DescGrupoEconomicoStateRule;
        private VisualStateRule _IdGpeconUsuarioStateRule;
        private VisualStateRule _IdUsuarioGpeconStateRule;
        private VisualStateRule _UidUsuarioStateRule;
        [System.ComponentModel.DataAnnotations.Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [XmlAttribute(AttributeName="DescGrupoEconomico")]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey="TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Assigning the value already held returns at once, so no validation runs and no
                // change events fire.
                if (this._DescGrupoEconomico != value)
                {
                    // Validation runs before the field changes, and Changing is raised while the
                    // old value is still stored and Changed after, so the pair brackets the
                    // assignment.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    base.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    base.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        /// <summary>
        /// Group id, looked up against TBC_GRUPO_ECONOMICO.ID_GPECON; CreateMetaDataMaps maps it as
        /// a foreign key to that column even though the property name differs from the column name.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGpeconUsuario", EmitDefaultValue=true)]
        [XmlAttribute(AttributeName="IdGpeconUsuario")]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.TCS0101.BO.TcsUsuario#IQueryable", EdmKey="TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconUsuario
        {
            get
            {
                return this._IdGpeconUsuario;
            }
            set
            {
                if (this._IdGpeconUsuario != value)
                {
                    this.ValidateProperty("IdGpeconUsuario", value);
                    base.RaiseDataMemberChanging("IdGpeconUsuario");
                    this._IdGpeconUsuario = value;
                    base.RaiseDataMemberChanged("IdGpeconUsuario");
                }
            }
        }
        /// <summary>
        /// Primary key of the link row, marked as automatically sequenced in its metadata;
        /// OnAfterAdd assigns it a random non-negative value for new rows.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Id Usuario Gpecon", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdUsuarioGpecon", EmitDefaultValue=true)]
        [XmlAttribute(AttributeName="IdUsuarioGpecon")]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.ID_USUARIO_GPECON]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_GPECON.ID_USUARIO_GPECON")]
        public int IdUsuarioGpecon
        {
            get
            {
                return this._IdUsuarioGpecon;
            }
            set
            {
                if (this._IdUsuarioGpecon != value)
                {
                    this.ValidateProperty("IdUsuarioGpecon", value);
                    base.RaiseDataMemberChanging("IdUsuarioGpecon");
                    this._IdUsuarioGpecon = value;
                    base.RaiseDataMemberChanged("IdUsuarioGpecon");
                }
            }
        }
        /// <summary>
        /// Foreign key to the owning user; it is hidden from generated fields and serves as both
        /// ends of the TcsUsuario association.
        /// </summary>
        [DataMember(IsRequired=true, Name="UidUsuario", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_GPECON.TCS_USUARIO.UID_USUARIO")]
        [System.ComponentModel.DataAnnotations.Display(Name="Uid Usuario", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute(AttributeName="UidUsuario")]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TCS_USUARIO.UID_USUARIO]")]
        public Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                if (this._UidUsuario != value)
                {
                    this.ValidateProperty("UidUsuario", value);
                    base.RaiseDataMemberChanging("UidUsuario");
                    this._UidUsuario = value;
                    base.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        /// <summary>
        /// Serialized under the data member name EntityKeyLocalRelation rather than its own
        /// property name, so clients must use that name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Id Usuario Gpecon (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Editable(true)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute(AttributeName="TemporaryIdUsuarioGpecon")]
        public int TemporaryIdUsuarioGpecon
        {
            get
            {
                // Reading has a side effect: when the extension check treats the stored value as
                // empty, the current key is copied in and kept. Once a value the check does not
                // treat as empty is stored, later changes to IdUsuarioGpecon no longer show up
                // here.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdUsuarioGpecon))
                {
                    this._TemporaryIdUsuarioGpecon = this._IdUsuarioGpecon;
                }
                return this._TemporaryIdUsuarioGpecon;
            }
            set
            {
                // Unlike the data properties, this setter does no validation and raises no change
                // events.
                if (this._TemporaryIdUsuarioGpecon != value)
                {
                    this._TemporaryIdUsuarioGpecon = value;
                }
            }
        }
        /// <summary>
        /// The association pairs UidUsuario on this entity with UidUsuario on TcsUsuario, and
        /// Include asks the domain service to send the related user along with this entity.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Include]
        [SoapIgnore]
        [DataMember(Name="TcsUsuario", EmitDefaultValue=true)]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [XmlAttribute(AttributeName="TcsUsuario")]
        [Association("FK_TcsUsuario_TcsUsuarioGpecon", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        public TcsUsuario TcsUsuario
        {
            get
            {
                return this._TcsUsuario;
            }
            set
            {
                // Comparison is by reference; a change raises only PropertyChanged, not the data
                // member changing/changed pair, and is not validated.
                if (this._TcsUsuario != value)
                {
                    this._TcsUsuario = value;
                    this.RaisePropertyChanged("TcsUsuario");
                }
            }
        }
        /// <summary>
        /// Takes the base class list, finds or creates the entry for TCS0101.TCS_USUARIO_GPECON,
        /// and appends three property maps to it before returning the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            edmEntityMetaData = (
                from e in list
                where e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_GPECON"
                select e).FirstOrDefault<EdmEntityMetaData>();
            // Reached when the base list has no entry for this entity set; a new entry is built
            // with CheckExistence off and added to the list, so the property maps below always
            // have a target.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TCS_USUARIO_GPECON),
                    QualifiedEntitySetName = "TCS0101.TCS_USUARIO_GPECON"
                };
                list.Add(edmEntityMetaData);
            }
            // Entries are appended without clearing PropertiesMap first, whether the entry came
            // from the base list or was just created. This first map sends the key property to
            // ID_USUARIO_GPECON in this entity's own set.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdUsuarioGpecon",
                Target = "ID_USUARIO_GPECON",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_USUARIO_GPECON",
                RelationPropertyName = "TCS_USUARIO_GPECON"
            });
            // Maps the user foreign key to UID_USUARIO, naming the parent set TCS0101.TCS_USUARIO
            // rather than this entity's set, with TCS_USUARIO as the relation property.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UidUsuario",
                Target = "UID_USUARIO",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "TCS0101.TCS_USUARIO",
                RelationPropertyName = "TCS_USUARIO"
            });
            // Maps IdGpeconUsuario to ID_GPECON in TCS0101.TBC_GRUPO_ECONOMICO, the same column
            // its lookup attribute names.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdGpeconUsuario",
                Target = "ID_GPECON",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "TCS0101.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });
            return list;
        }
        /// <summary>
        /// The key is set through the property, so validation and change notifications run as for
        /// any edit. For example, if the first four bytes read as -1, masking with int.MaxValue
        /// yields 2147483647; if they read as 5, the key stays 5.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first 4 bytes of a fresh Guid as an Int32 and masks off the sign
            // bit, so the key is 0 or positive and is random rather than taken from a
            // sequence. Nothing here checks for collisions with keys already stored.
            this.IdUsuarioGpecon = (int)(BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue);
        }
        public void OnBeforeDelete()
        {
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Every read returns null; the property is excluded from data-contract and XML
            // serialization.
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Like the other three state rule properties, this one raises PropertyChanged only when a
        /// different reference is assigned.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescGrupoEconomicoStateRule
        {
            get
            {
                return this._DescGrupoEconomicoStateRule;
            }
            set
            {
                if (this._DescGrupoEconomicoStateRule != value)
                {
                    this._DescGrupoEconomicoStateRule = value;
                    this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdGpeconUsuarioStateRule
        {
            get
            {
                return this._IdGpeconUsuarioStateRule;
            }
            set
            {
                if (this._IdGpeconUsuarioStateRule != value)
                {
                    this._IdGpeconUsuarioStateRule = value;
                    this.RaisePropertyChanged("IdGpeconUsuarioStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdUsuarioGpeconStateRule
        {
            get
            {
                return this._IdUsuarioGpeconStateRule;
            }
            set
            {
                if (this._IdUsuarioGpeconStateRule != value)
                {
                    this._IdUsuarioGpeconStateRule = value;
                    this.RaisePropertyChanged("IdUsuarioGpeconStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            set
            {
                if (this._UidUsuarioStateRule != value)
                {
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }
    }
    /// <summary>
    /// Wraps a single domain service instance for callers that need an IServiceProvider.
    /// </summary>
    public class TcsUsuarioServiceProvider : IServiceProvider
    {
        private TcsUsuarioDomainService instance;
        public TcsUsuarioServiceProvider(TcsUsuarioDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: any requested type, including null, gets the same stored
            // instance, which is null if the constructor received null.
            return this.instance;
        }
    }
}
