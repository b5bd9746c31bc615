/*
 * Represents one link between a module, identified by the Guid UidModulo, and a module group,
 * identified by IdGrupoModulo, as an entity that can be sent through data contracts and XML
 * attributes. The three data properties share one setter pattern: skip equal values, validate,
 * raise a changing notice, store, then raise a changed notice. TemporaryUidModulo fills itself
 * from UidModulo on read, and TcsModulo holds the parent module joined on UidModulo.
 * CreateMetaDataMaps adds to the base mapping list how the two key properties map to columns. The
 * visual state rule properties hold per-field UI rules and only raise change notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    /// <summary>
    /// The publication view attribute names both key columns as a composite primary key and marks
    /// the view as not updatable. The FunctionalPoint string names UidModulo as the temporary key
    /// and links rows to a parent TCS_MODULO through UID_MODULO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TcsModuloDoGrupo")]
    [BeltaroPublicationView(PrimaryKeys = "TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,TCS_MODULO_DO_GRUPO.UID_MODULO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Grupo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO_DO_GRUPO:UidModulo|TCS_MODULO_GRUPO:IdGrupoModulo];SubQueryInfo[Select 1 From TCS_MODULO_DO_GRUPO as #Alias#  where #Alias#.UID_MODULO == #ParentAlias#.UID_MODULO];EdmEntityName[TCS_MODULO_DO_GRUPO];EdmParentEntityName[TCS_MODULO];IsIQueryable[true]")]
    public class TcsModuloDoGrupo : global::Beltaro.Data.Entity
    {
        #region Properties

        /// <summary>
        /// Group description shown as a lookup field. Its attributes make it required and limit it
        /// to 60 characters, and its filter key points at the group table's description column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescGrupoModulo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.DESC_GRUPO_MODULO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoModulo#false#::LookUpTcsModuloGrupo##false#false#TCS_MODULO_GRUPO#TCS_MODULO_GRUPO#Beltaro.TCS0101.BO.TcsModulo#IQueryable", EdmKey = "TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.DESC_GRUPO_MODULO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string DescGrupoModulo
        {
            get
            {
                return this._DescGrupoModulo;
            }
            set
            {
                // Assigning the current value does nothing, so no validation and no events run.
                // Strings compare by value here, so an equal string held in a different instance
                // is also skipped.
                if (this._DescGrupoModulo != value)
                {
                    // Validation runs before any notice or write, so the field is written only
                    // after ValidateProperty has returned.
                    this.ValidateProperty("DescGrupoModulo", value);
                    this.RaiseDataMemberChanging("DescGrupoModulo");
                    this._DescGrupoModulo = value;
                    this.RaiseDataMemberChanged("DescGrupoModulo");
                }
            }
        }
        private string _DescGrupoModulo;

        /// <summary>
        /// One half of the composite key. CreateMetaDataMaps also records it as the foreign key
        /// into the module group set.
        /// </summary>
        [Key()]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGrupoModulo#true#::LookUpTcsModuloGrupo##false#false#TCS_MODULO_GRUPO#TCS_MODULO_GRUPO#Beltaro.TCS0101.BO.TcsModulo#IQueryable", EdmKey = "TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO")]
        [DataMember(IsRequired = true, Name = "IdGrupoModulo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo de Módulos", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public int IdGrupoModulo
        {
            get
            {
                return this._IdGrupoModulo;
            }
            set
            {
                if (this._IdGrupoModulo != value)
                {
                    this.ValidateProperty("IdGrupoModulo", value);
                    this.RaiseDataMemberChanging("IdGrupoModulo");
                    this._IdGrupoModulo = value;
                    this.RaiseDataMemberChanged("IdGrupoModulo");
                }
            }
        }
        private int _IdGrupoModulo;

        [Key()]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.UID_MODULO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_DO_GRUPO.UID_MODULO")]
        [DataMember(IsRequired = true, Name = "UidModulo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uid Modulo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public Guid UidModulo
        {
            get
            {
                return this._UidModulo;
            }
            set
            {
                if (this._UidModulo != value)
                {
                    this.ValidateProperty("UidModulo", value);
                    this.RaiseDataMemberChanging("UidModulo");
                    this._UidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        private Guid _UidModulo;

        /// <summary>
        /// Serialized under the name EntityKeyLocalRelation and not marked as a key, so it carries
        /// a module id without being part of the entity key.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uid Modulo (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
        public Guid TemporaryUidModulo
        {
            // While the stored value counts as empty, each read copies the current _UidModulo into
            // it. Once it holds a non-empty value, it stops following UidModulo. Example: if
            // UidModulo is a non-empty G and nothing was assigned, the first read returns G; after
            // UidModulo becomes H, reads still return G.
            get { if (_TemporaryUidModulo.IsNullOrEmpty()) _TemporaryUidModulo = this._UidModulo; return this._TemporaryUidModulo; }
            // Writes here skip validation and raise no change notices.
            set { if (this._TemporaryUidModulo != value) this._TemporaryUidModulo = value; }
        }
        private Guid _TemporaryUidModulo;

        /// <summary>
        /// Navigation to the parent module, joined by UidModulo on both sides. It goes out through
        /// data contracts but is excluded from XML and SOAP output.
        /// </summary>
        [DataMember(Name = "TcsModulo", EmitDefaultValue = true)]
        [Include()]
        [Association("FK_TcsModulo_TcsModuloDoGrupo", "UidModulo", "UidModulo", IsForeignKey = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public TcsModulo TcsModulo
        {
            get
            {
                return this._TcsModulo;
            }
            set
            {
                // Compared by reference, so a different object with equal contents still triggers
                // the notice. Only RaisePropertyChanged fires, with no validation and no data
                // member events.
                if (!ReferenceEquals(this._TcsModulo, value))
                {
                    this._TcsModulo = value;
                    this.RaisePropertyChanged("TcsModulo");
                }
            }
        }
        private TcsModulo _TcsModulo;

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list, so entries for other entity sets are kept.
            var metaList = base.CreateMetaDataMaps();
            var metaTcsModuloDoGrupo = metaList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_MODULO_DO_GRUPO").FirstOrDefault();
            // If no entry exists for this set, one is created with CheckExistence off and the EDM
            // type TCS_MODULO_DO_GRUPO, then added so the maps below have a target.
            if (metaTcsModuloDoGrupo == null)
            {
                metaTcsModuloDoGrupo = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(EDM.TCS_MODULO_DO_GRUPO), QualifiedEntitySetName = "TCS0101.TCS_MODULO_DO_GRUPO" };
                metaList.Add(metaTcsModuloDoGrupo);
            }
            // UidModulo maps to UID_MODULO as a key of this set itself, not as a foreign key. Both
            // maps are appended on every call to whichever entry was found or created.
            metaTcsModuloDoGrupo.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidModulo", Target = "UID_MODULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_DO_GRUPO", RelationPropertyName = "TCS_MODULO_DO_GRUPO" });
            // IdGrupoModulo maps to ID_GRUPO_MODULO as both key and foreign key. It is recorded
            // against the TCS_MODULO_GRUPO set, with that same column as the target key.
            metaTcsModuloDoGrupo.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGrupoModulo", Target = "ID_GRUPO_MODULO", TargetKeyName = "ID_GRUPO_MODULO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_MODULO_GRUPO", RelationPropertyName = "TCS_MODULO_GRUPO" });
            return metaList;
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Returns null on every read and is excluded from both XML and data contract
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region VisualStateRules

        /// <summary>
        /// Rule objects are not serialized. Each setter raises only a property changed notice, and
        /// only when the new value differs from the stored one.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
        private VisualStateRule _DescGrupoModuloStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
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
        private VisualStateRule _IdGrupoModuloStateRule;

        /// <summary>
        /// Follows the same store-and-notify pattern as the two rule properties above, for the
        /// UidModulo field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidModuloStateRule
        {
            get
            {
                return this._UidModuloStateRule;
            }
            set
            {
                if (this._UidModuloStateRule != value)
                {
                    this._UidModuloStateRule = value;
                    this.RaisePropertyChanged("UidModuloStateRule");
                }
            }
        }
        private VisualStateRule _UidModuloStateRule;
        #endregion

    }

}
