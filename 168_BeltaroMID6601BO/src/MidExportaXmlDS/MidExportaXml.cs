using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.ComponentModel;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes.ExportaXml;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.MidExportaXmlDS
{
    /// <summary>
    /// Provides custom authorization rules for operations over domain service <see cref="MidExportaXmlDSDomainService"/>.
    /// Sample usage:  MidExportaXmlDSCustomAuthorization(true, Roles = "Administrator" )]
    /// </summary>
    public class MidExportaXmlDSDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Overrides default implementation to provide custom authorization rules.
        /// <br></br>Called during attribute validation, forcing execution of Authorize methods if any.</summary>
        /// <param name="principal">User principal object</param>
        /// <param name="authorizationContext">Domain service invocation context</param>
        /// <returns>Returns result indicating if authorization was performed with success or not. Returns null if not verifications are applicable.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every operation on this domain service is granted here without inspecting principal
            // or context.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Represents the 'MidExportaXmlConfig' entity.  
    /// </summary> 
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidExportaXmlConfig")]
    [BeltaroPublicationView(PrimaryKeys = "MID_EXPORTA_XML_CONFIG.CHAVE,MID_EXPORTA_XML_CONFIG.SECAO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidExportaXmlConfig];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MID_EXPORTA_XML_CONFIG];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_chave == null) _chave =  String.Empty;\r\n            if (_secao == null) _secao =  String.Empty;")]
    public class MidExportaXmlConfig : Beltaro.Data.Entity
    {
        #region Primitive Properties

        #region Chave

        /// <summary>
        /// Internal data member for the 'Chave' property.
        /// </summary> 
        private string _Chave;

        /// <summary>
        /// Gets or sets the value of the 'Chave' property.
        /// Contains the Chave value of this entity instance.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Chave", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Chave", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EXPORTA_XML_CONFIG.CHAVE")]
        [FunctionalPoint("Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EXPORTA_XML_CONFIG.CHAVE]")]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        public string Chave
        {
            get
            {
                // A null value is normalised to empty and written back, so the key getter never
                // returns null. This matches the client-side GetIdentity injection.
                if (this._Chave.IsNullOrEmpty())
                    this._Chave = string.Empty;
                return this._Chave;
            }
            set
            {
                // An unchanged value skips validation and change notifications. Validation runs
                // before Changing, so an invalid value never raises events or gets stored.
                if (this._Chave != value)
                {
                    this.ValidateProperty("Chave", value);
                    this.RaiseDataMemberChanging("Chave");
                    this._Chave = value;
                    this.RaiseDataMemberChanged("Chave");
                }
            }
        }

        #endregion Chave

        #region Secao

        /// <summary>
        /// Internal data member for the 'Secao' property.
        /// </summary> 
        private string _Secao;

        /// <summary>
        /// Gets or sets the value of the 'Secao' property.
        /// Contains the Secao value of this entity instance.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Secao", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Secao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EXPORTA_XML_CONFIG.SECAO")]
        [FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EXPORTA_XML_CONFIG.SECAO]")]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(256)]
        public string Secao
        {
            get
            {
                // This normalises null to empty like Chave, so the composite key Chave+Secao never
                // contains null parts.
                if (this._Secao.IsNullOrEmpty())
                    this._Secao = string.Empty;
                return this._Secao;
            }
            set
            {
                // An unchanged value skips validation and events. The order validate, Changing,
                // assign, Changed must be kept for change tracking.
                if (this._Secao != value)
                {
                    this.ValidateProperty("Secao", value);
                    this.RaiseDataMemberChanging("Secao");
                    this._Secao = value;
                    this.RaiseDataMemberChanged("Secao");
                }
            }
        }

        #endregion Secao

        #region Valor

        /// <summary>
        /// Internal data member for the 'Valor' property.
        /// </summary> 
        private string _Valor;

        /// <summary>
        /// Gets or sets the value of the 'Valor' property.
        /// Contains the Valor value of this entity instance.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Valor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EXPORTA_XML_CONFIG.VALOR")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EXPORTA_XML_CONFIG.VALOR]")]
        public string Valor
        {
            get
            {
                // Unlike the key properties, Valor is returned as stored and may be null.
                return this._Valor;
            }
            set
            {
                if (this._Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        #endregion Valor

        #endregion Primitive Properties

        #region Mapping Method
        /// <summary>
        /// Creates map for parameters to call entity procedures and functions.
        /// </summary>
        /// <returns>Returns list of mapped parameters.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaDataMap;

            // Add DataMap
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

            // This reuses a map the base class may already hold for this entity set, so only one
            // entry per entity set is kept.
            metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_EXPORTA_XML_CONFIG").FirstOrDefault();
            if (metaDataMap == null)
            {
                metaDataMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
	                EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_EXPORTA_XML_CONFIG),
	                QualifiedEntitySetName = "MID6601.MID_EXPORTA_XML_CONFIG"
                }; 
                metaDataMaps.Add(metaDataMap);
            }

            // Chave and Secao are both marked IsKey, matching the two PrimaryKeys named on the
            // class attribute.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Chave",
                Target = "CHAVE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_EXPORTA_XML_CONFIG",
                RelationPropertyName = "MID_EXPORTA_XML_CONFIG"
            });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Secao",
                Target = "SECAO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_EXPORTA_XML_CONFIG",
                RelationPropertyName = "MID_EXPORTA_XML_CONFIG"
            });
            // Valor is a plain column with no TargetKeyName, since it takes no part in the key.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Valor",
                Target = "VALOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_EXPORTA_XML_CONFIG",
                RelationPropertyName = "MID_EXPORTA_XML_CONFIG"
            });
            return metaDataMaps;
        }
        #endregion Mapping Method

        #region Extensibility Method

        /// <summary>
        /// Defines an extensibility method to be invoked whenever a new instance of this entity type is requested.
        /// </summary>
        /// <param name="searchDefinition">Predefined search filter to be used when quering entity instance (Predefined search filter containing a Where clause)</param>
        /// <param name="noAssociations">Boolean value indicating if quering should load associations</param>
        /// <param name="searchList">List of intances of EntitySearchclass</param>
        public static void OnSearching(ref IQueryable<MidExportaXmlConfig> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Only rows whose Chave equals one of these six enum names are visible. The names come
            // from ToString, so renaming an enum member changes which rows match.
            List<string> listaChaves = new List<string>() { ChaveExportaXml.DiasRetroativosGeracaoXML.ToString(), ChaveExportaXml.DiretorioGeracao.ToString(), ChaveExportaXml.DiretorioTemporarioLocal.ToString(), ChaveExportaXml.DiasManutencaoArquivosXML.ToString(), ChaveExportaXml.DiasManutencaoArquivosXMLLink.ToString(), ChaveExportaXml.GruposEconomicos.ToString()};
            
            // List.Contains becomes an IN filter in the Entity Framework query. The noAssociations
            // and searchList arguments do not affect the result.
            searchDefinition = searchDefinition.Where(o => listaChaves.Contains(o.Chave));
        }


        /// <summary>
        /// Defines an extensibility method to be invoked when a new instance of this entity type has been added to this
        /// ObjectContext instance.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Defines an extensibility method to be invoked before a target instance for this entity type is marked for deletion.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion Extensibility Method

        /// <summary>
        /// Gets or sets an object that manages runtime custom context operations and business rules to apply to this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // This always returns null, so no business context control is attached to this entity.
            get { return null; }
        }

        #region Types Definitions

        /// <summary>
        /// State rules are excluded from both XML and data-contract serialization. They raise
        /// PropertyChanged only, not data-member change events.
        /// </summary>
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ChaveStateRule
        {
            get
            {
                return this._ChaveStateRule;
            }
            set
            {
                if (this._ChaveStateRule != value)
                {
                    this._ChaveStateRule = value;
                    this.RaisePropertyChanged("ChaveStateRule");
                }
            }
        }
        private VisualStateRule _ChaveStateRule;

        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule SecaoStateRule
        {
            get
            {
                return this._SecaoStateRule;
            }
            set
            {
                if (this._SecaoStateRule != value)
                {
                    this._SecaoStateRule = value;
                    this.RaisePropertyChanged("SecaoStateRule");
                }
            }
        }
        private VisualStateRule _SecaoStateRule;

        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ValorStateRule
        {
            get
            {
                return this._ValorStateRule;
            }
            set
            {
                if (this._ValorStateRule != value)
                {
                    this._ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        private VisualStateRule _ValorStateRule;

        #endregion // Type Definitions
    }
}
