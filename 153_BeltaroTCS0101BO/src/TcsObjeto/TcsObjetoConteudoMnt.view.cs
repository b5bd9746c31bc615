/*
 * Represents one row of TCS_OBJETO_CONTEUDO: its XML content, its own Guid key and the Guid of the
 * TCS_OBJETO row it belongs to. Each data setter does nothing when the value is unchanged;
 * otherwise it validates the new value, raises a changing notification, stores the value and
 * raises a changed notification. TemporaryUidObjetoConteudo copies the real key the first time it
 * is read while empty. CreateMetaDataMaps links the three data properties to their EDM columns,
 * reusing or creating the entry for the entity set. OnAfterAdd gives a newly added row a fresh key
 * through the normal setter path.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using System.Diagnostics.CodeAnalysis; 
using System.Linq; 
using System.Runtime.Serialization; 
using System.ServiceModel.DomainServices.Hosting; 
using System.ServiceModel.DomainServices.Server; 
  
using System.ServiceModel; 
using System.ServiceModel.Activation; 
using System.Web.Security; 
using System.Xml.Serialization; 
using Beltaro.TCS0101.BO; 
using Beltaro.Data; 
using Beltaro.Resources.Localization; 
using Beltaro.Tools; 
using Beltaro.TCS0101.EDM; 

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    /// <summary>
    /// Entity class for [TcsObjetoConteudoMnt]
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsObjetoConteudoMnt];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_CONTEUDO:UidObjetoConteudo|TCS_OBJETO:UidObjeto];SubQueryInfo[];EdmEntityName[TCS_OBJETO_CONTEUDO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsObjetoConteudoMnt")]
    [BeltaroPublicationView(PrimaryKeys = @"TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsObjetoConteudoMnt : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Auxiliar field for ConteudoXml
        /// </summary>
        private String _ConteudoXml;

        /// <summary>
        /// Auxiliar field for UidObjeto
        /// </summary>
        private System.Guid _UidObjeto;

        /// <summary>
        /// Auxiliar field for UidObjetoConteudo
        /// </summary>
        private System.Guid _UidObjetoConteudo;

        /// <summary>
        /// Auxiliar field for TemporaryUidObjetoConteudo
        /// </summary>
        private System.Guid _TemporaryUidObjetoConteudo;

        /// <summary>
        /// Rule for ConteudoXml
        /// </summary>
        private VisualStateRule _ConteudoXmlStateRule;

        /// <summary>
        /// Rule for UidObjeto
        /// </summary>
        private VisualStateRule _UidObjetoStateRule;

        /// <summary>
        /// Rule for UidObjetoConteudo
        /// </summary>
        private VisualStateRule _UidObjetoConteudoStateRule;

        #region Properties

        /// <summary>
        /// Content Xml
        /// </summary>
        [DataMember(IsRequired = true, Name = "ConteudoXml", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO_CONTEUDO.CONTEUDO_XML")]
        [XmlAttribute]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.CONTEUDO_XML]")]
        [Display(Name = "Conteudo Xml", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String ConteudoXml
        {
            get
            {
                return this._ConteudoXml;
            }
            set
            {
                // String inequality in C# compares text, so assigning an equal string skips
                // validation and both notifications, as does assigning null when the field is
                // already null.
                if (this._ConteudoXml != value)
                {
                    // Validation sees the incoming value before the field changes, so listeners
                    // never observe a value that has not been validated.
                    this.ValidateProperty("ConteudoXml", value);
                    // Changing is raised while the old value is still stored and Changed after the
                    // new one is in place; reordering these lines would show listeners the wrong
                    // value at each point.
                    this.RaiseDataMemberChanging("ConteudoXml");
                    this._ConteudoXml = value;
                    this.RaiseDataMemberChanged("ConteudoXml");
                }
            }
        }

        /// <summary>
        /// Uid Objeto
        /// </summary>
        [DataMember(IsRequired = true, Name = "UidObjeto", EmitDefaultValue = true)]
        [Display(Name = "Uid Objeto", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO")]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO]")]
        public System.Guid UidObjeto
        {
            get
            {
                return this._UidObjeto;
            }
            set
            {
                // Guid comparison is by value, so setting the same identifier again raises
                // nothing.
                if (this._UidObjeto != value)
                {
                    this.ValidateProperty("UidObjeto", value);
                    this.RaiseDataMemberChanging("UidObjeto");
                    this._UidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        /// <summary>
        /// Uid Objeto Conteudo
        /// </summary>
        [DataMember(IsRequired = true, Name = "UidObjetoConteudo", EmitDefaultValue = true)]
        [Display(Name = "Uid Objeto Conteudo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO")]
        [RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
        public System.Guid UidObjetoConteudo
        {
            get
            {
                return this._UidObjetoConteudo;
            }
            set
            {
                // This is the entity key, so changing it passes through the same
                // validate-then-notify sequence as any other data member.
                if (this._UidObjetoConteudo != value)
                {
                    this.ValidateProperty("UidObjetoConteudo", value);
                    this.RaiseDataMemberChanging("UidObjetoConteudo");
                    this._UidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("UidObjetoConteudo");
                }
            }
        }

        /// <summary>
        /// Uid Objeto Conteudo (Tmp)
        /// </summary>
        [Display(Name = "Uid Objeto Conteudo (Tmp)", Description = @"Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute]
        public System.Guid TemporaryUidObjetoConteudo
        {
            get
            {
                // The copy is taken only while the temporary key is empty. For example, if
                // OnAfterAdd sets the key to G, the first read stores and returns G; if the key
                // later becomes H, this property still returns G. A read made before any key is
                // assigned copies the empty value, so the next read tries the copy again.
                if (this._TemporaryUidObjetoConteudo.IsNullOrEmpty()) this._TemporaryUidObjetoConteudo = this._UidObjetoConteudo;
                return this._TemporaryUidObjetoConteudo;
            }
            set
            {
                // Unlike the data members, this setter runs no validation and raises no change
                // notifications.
                if (this._TemporaryUidObjetoConteudo != value) this._TemporaryUidObjetoConteudo = value;
            }
        }

        #endregion

        #region CreateMaps

        /// <summary>
        /// Creates the MetaData maps
        /// </summary>
        /// <returns>Returns a list of MetaData </returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class supplies the starting list, and this override adds this view's own
            // mappings to it.
            var mapsList = base.CreateMetaDataMaps();
            
            // FirstOrDefault yields null when no entry for this entity set exists yet, and that
            // null case is handled next.
            EdmEntityMetaData edmMeta = mapsList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_OBJETO_CONTEUDO")
                                                .FirstOrDefault();
            if(edmMeta == null)
            {
                // The entry is created only when the base list has none, so the set is never
                // listed twice in this method's result.
                edmMeta = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_OBJETO_CONTEUDO), QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO" };
                mapsList.Add(edmMeta);
            }
            // Every mapping pairs a property name (Source) with a column name (Target);
            // ConteudoXml is a plain column, neither key nor foreign key.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConteudoXml", Target = "CONTEUDO_XML", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
            // The only mapping marked as a key, matching the [Key] attribute on UidObjetoConteudo.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidObjetoConteudo", Target = "UID_OBJETO_CONTEUDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
            // The mapping is stored under the TCS_OBJETO_CONTEUDO entry but names the TCS_OBJETO
            // set and relation, with IsFK true, so UidObjeto reaches UID_OBJETO through the parent
            // object.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidObjeto", Target = "UID_OBJETO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" });

            return mapsList;
        }
        #endregion

        #region Event methods

        /// <summary>
        /// OnAfterAdd method implementation.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is assigned through the property rather than the field, so validation and
            // change notifications run; on the next read, TemporaryUidObjetoConteudo copies this
            // value.
            this.UidObjetoConteudo = Guid.NewGuid();
        }

        /// <summary>
        /// OnBeforeDelete method implementation.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        /// <summary>
        /// Gets the Business Context based
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null; callers get no business context from this entity.
                return null;
            }
        }

        #region Property State rules

        /// <summary>
        /// Gets or sets the ConteudoXmlStateRule rule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ConteudoXmlStateRule
        {
            get
            {
                return _ConteudoXmlStateRule;
            }
            set
            {
                // The notification is raised only when the new rule differs from the current one
                // by !=.
                if (_ConteudoXmlStateRule != value)
                {
                    _ConteudoXmlStateRule = value;
                    // RaisePropertyChanged is used instead of the data-member events because these
                    // rules are excluded from serialization and carry display state only.
                    RaisePropertyChanged("ConteudoXmlStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the UidObjetoStateRule rule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidObjetoStateRule
        {
            get
            {
                return _UidObjetoStateRule;
            }
            set
            {
                if (_UidObjetoStateRule != value)
                {
                    _UidObjetoStateRule = value;
                    RaisePropertyChanged("UidObjetoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the UidObjetoConteudoStateRule rule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidObjetoConteudoStateRule
        {
            get
            {
                return _UidObjetoConteudoStateRule;
            }
            set
            {
                if (_UidObjetoConteudoStateRule != value)
                {
                    _UidObjetoConteudoStateRule = value;
                    RaisePropertyChanged("UidObjetoConteudoStateRule");
                }
            }
        }
        #endregion 
    }
}
