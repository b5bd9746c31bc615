/*
 * Defines two data entities bound to tables in the SolsaDex.EDM.ETL model, plus a service provider
 * that hands out one fixed domain service instance. Each column property's setter acts only on a
 * changed value. It validates first, then raises a changing event, stores the value and raises a
 * changed event. CreateMetaDataMaps takes the base class's list of metadata entries and finds or
 * adds the entry for its own entity set. It then appends one property-to-column map for each key
 * or column field. OnAfterAdd assigns a random non-negative integer key taken from a GUID, and the
 * VisualStateRule properties are left out of serialization and raise only property-changed
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using System.Transactions;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    /// Entity for the set ETL.LJ_ETL_ARQUIVO_PROCESSADO, keyed by one integer (ID_ETL_ARQUIVO).
    /// TemporaryIdEtlArquivo is named as its temporary key, and its getter copies IdEtlArquivo on
    /// first read.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="LJ_ETL_ARQUIVO_PROCESSADO.ID_ETL_ARQUIVO", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivoProcessado];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO_PROCESSADO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO_PROCESSADO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjEtlArquivoProcessado")]
    public class LjEtlArquivoProcessado : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing field for the key. It stays 0 until it is assigned directly or by OnAfterAdd.
        /// </summary>
        private Int32 _IdEtlArquivo;
        
        /// <summary>
        /// Backing field for the temporary key. The TemporaryIdEtlArquivo getter fills it lazily
        /// from _IdEtlArquivo.
        /// </summary>
        private Int32 _TemporaryIdEtlArquivo;
        
        /// <summary>
        /// Holds the visual state rule for the key field. It is exposed only through a property
        /// marked IgnoreDataMember and XmlIgnore.
        /// </summary>
        private VisualStateRule _IdEtlArquivoStateRule;
        
        #region Propriedades
        [Key()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="IdEtlArquivo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Etl Arquivo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO_PROCESSADO.ID_ETL_ARQUIVO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO_PROCESSADO.ID_ETL_ARQUIVO]")]
        [XmlAttribute()]
        public Int32 IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                // Assigning the value the field already holds skips validation and both change
                // events entirely.
                if ((this._IdEtlArquivo != value))
                {
                    // Validation runs before any event is raised or the field is written. The
                    // changing event therefore only follows a value that has gone through
                    // ValidateProperty, and the changed event fires after the store, so its
                    // handlers read the new value.
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Etl Arquivo (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Editable(true)]
        public Int32 TemporaryIdEtlArquivo
        {
            get
            {
                // The copy happens only while ObjectExtension.IsNullOrEmpty reports the stored
                // temporary key as empty. Once a value it does not report as empty has been copied
                // or set, later changes to IdEtlArquivo no longer reach this property.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdEtlArquivo))
                {
                    this._TemporaryIdEtlArquivo = this._IdEtlArquivo;
                }
                return this._TemporaryIdEtlArquivo;
            }
            set
            {
                // Unlike the data properties, this setter stores the value with no validation and
                // no change notification.
                if ((this._TemporaryIdEtlArquivo != value))
                {
                    this._TemporaryIdEtlArquivo = value;
                }
            }
        }
        #endregion Propriedades

        #region Custom methods
        /// <summary>
        /// Gets the base list and looks up the entry for ETL.LJ_ETL_ARQUIVO_PROCESSADO. If none
        /// exists, it creates the entry with CheckExistence false and the EDM type
        /// LJ_ETL_ARQUIVO_PROCESSADO. It then appends the single key map IdEtlArquivo to
        /// ID_ETL_ARQUIVO and returns the same list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // The set name here must match the one used when creating the entry and in the
            // property map. Otherwise a second entry for the same table would be added.
            EdmEntityMetaData metaDataMapping = result.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO_PROCESSADO").FirstOrDefault();
            if (metaDataMapping == null)
            {
                metaDataMapping = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJ_ETL_ARQUIVO_PROCESSADO), QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO_PROCESSADO" };
                result.Add(metaDataMapping);
            }
            // This is the only property map for this entity, and it is marked IsKey with an empty
            // TargetKeyName.
            metaDataMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO_PROCESSADO", RelationPropertyName = "LJ_ETL_ARQUIVO_PROCESSADO" });
            return result;
        }

        /// <summary>
        /// Builds the key from the first four bytes of a new GUID read as an Int32, then clears the
        /// sign bit with int.MaxValue. For example, bytes that read as -5 (0xFFFFFFFB) become
        /// 0x7FFFFFFB = 2147483643, so the result always lies from 0 to int.MaxValue. The value
        /// goes through the property setter, so it is validated and raises change events.
        /// </summary>
        public void OnAfterAdd() {
			//INICIO - KEY_GENERATE
			this.IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			//FIM - KEY_GENERATE
        }
        public void OnBeforeDelete() {
        }
        #endregion

        #region Controles Internos - Business Context Control

        /// <summary>
        /// Not serialized by the data contract or XML serializers. The getter returns null in every
        /// case.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Controles Internos - VisualStateRules

            /// <summary>
            /// Setting a different rule raises RaisePropertyChanged, not the data member changing
            /// and changed pair, and runs no validation.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdEtlArquivoStateRule
            {
                get
                {
                    return this._IdEtlArquivoStateRule;
                }
                set
                {
                    if ((this._IdEtlArquivoStateRule != value))
                    {
                        this._IdEtlArquivoStateRule = value;
                        this.RaisePropertyChanged("IdEtlArquivoStateRule");
                    }
                }
            }
        #endregion Controles Internos VisualStateRules
    }

    /// <summary>
    /// Entity for ETL.LJ_ETL_URL_CONFIG_VERSAO, whose publication view lists two primary key
    /// columns, ID_URL_CONFIG_VERSAO and VERSAO. The injected client-side GetIdentity snippet
    /// replaces a null _versao with an empty string, matching what the Versao getter does on the
    /// server side.
    /// </summary>
    [Serializable()]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_versao == null) _versao =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys="LJ_ETL_URL_CONFIG_VERSAO.ID_URL_CONFIG_VERSAO,LJ_ETL_URL_CONFIG_VERSAO.VERSAO", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlUrlConfigVersao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_URL_CONFIG_VERSAO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjEtlUrlConfigVersao")]
    public class LjEtlUrlConfigVersao : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Integer key field, assigned randomly by OnAfterAdd.
        /// </summary>
        private Int32 _IdUrlConfigVersao;
        
        /// <summary>
        /// Stores the port as a string rather than a number. The attributes cap its length at 20
        /// and allow null.
        /// </summary>
        private String _PortaEtl;
        
        /// <summary>
        /// String column of up to 100 characters that may be null.
        /// </summary>
        private String _UrlEtl;
        
        /// <summary>
        /// Second key field. It may hold null until the Versao getter first normalises it.
        /// </summary>
        private String _Versao;
        
        /// <summary>
        /// Required string column of up to 60 characters, but not part of the key.
        /// </summary>
        private String _Versaobuild;
        
        /// <summary>
        /// One backing field per column for its VisualStateRule. Each is reachable only through a
        /// non-serialized property of the same name plus StateRule.
        /// </summary>
        private VisualStateRule _IdUrlConfigVersaoStateRule;
        
        private VisualStateRule _PortaEtlStateRule;
        
        private VisualStateRule _UrlEtlStateRule;
        
        private VisualStateRule _VersaoStateRule;
        
        private VisualStateRule _VersaobuildStateRule;
        
        #region Propriedades
        [Key()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="IdUrlConfigVersao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Url Config Versao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_URL_CONFIG_VERSAO.ID_URL_CONFIG_VERSAO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_URL_CONFIG_VERSAO.ID_URL_CONFIG_VERSAO]")]
        [XmlAttribute()]
        public Int32 IdUrlConfigVersao
        {
            get
            {
                return this._IdUrlConfigVersao;
            }
            set
            {
                // An unchanged value raises nothing. Otherwise it validates, raises the changing
                // event, stores the value, then raises the changed event, in that order.
                if ((this._IdUrlConfigVersao != value))
                {
                    this.ValidateProperty("IdUrlConfigVersao", value);
                    this.RaiseDataMemberChanging("IdUrlConfigVersao");
                    this._IdUrlConfigVersao = value;
                    this.RaiseDataMemberChanged("IdUrlConfigVersao");
                }
            }
        }
        
        [DataMemberAttribute(Name="PortaEtl", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Porta Etl", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(20)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_URL_CONFIG_VERSAO.PORTA_ETL")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_URL_CONFIG_VERSAO.PORTA_ETL]")]
        [XmlAttribute()]
        public String PortaEtl
        {
            get
            {
                return this._PortaEtl;
            }
            set
            {
                // The string comparison with != is by value, so assigning an equal string from a
                // different instance does not raise any events.
                if ((this._PortaEtl != value))
                {
                    this.ValidateProperty("PortaEtl", value);
                    this.RaiseDataMemberChanging("PortaEtl");
                    this._PortaEtl = value;
                    this.RaiseDataMemberChanged("PortaEtl");
                }
            }
        }
        
        [DataMemberAttribute(Name="UrlEtl", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Url Etl", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_URL_CONFIG_VERSAO.URL_ETL")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_URL_CONFIG_VERSAO.URL_ETL]")]
        [XmlAttribute()]
        public String UrlEtl
        {
            get
            {
                return this._UrlEtl;
            }
            set
            {
                // Same flow as PortaEtl. Validation of the 100-character limit happens before the
                // field is overwritten.
                if ((this._UrlEtl != value))
                {
                    this.ValidateProperty("UrlEtl", value);
                    this.RaiseDataMemberChanging("UrlEtl");
                    this._UrlEtl = value;
                    this.RaiseDataMemberChanged("UrlEtl");
                }
            }
        }
        
        /// <summary>
        /// The second of the two key properties, required and limited to 50 characters.
        /// </summary>
        [Key()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Versao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Versao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(50)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_URL_CONFIG_VERSAO.VERSAO")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_URL_CONFIG_VERSAO.VERSAO]")]
        [XmlAttribute()]
        public String Versao
        {
            get
            {
                // When the field is null or reported empty, the getter stores String.Empty, so
                // reads never return null. Because the getter writes the field directly, this
                // normalisation raises no change events.
                if (ObjectExtension.IsNullOrEmpty(this._Versao))
                {
                    this._Versao = String.Empty;
                }
                return this._Versao;
            }
            set
            {
                // The setter can still store null, and the next read turns it into String.Empty.
                // For example, setting null and then reading gives "" and leaves "" in the field.
                if ((this._Versao != value))
                {
                    this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }
        
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Versaobuild", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Versaobuild", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_URL_CONFIG_VERSAO.VERSAOBUILD")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_URL_CONFIG_VERSAO.VERSAOBUILD]")]
        [XmlAttribute()]
        public String Versaobuild
        {
            get
            {
                return this._Versaobuild;
            }
            set
            {
                // Required with a 60-character limit, but not included in the primary keys, so
                // changing it does not alter the entity's identity.
                if ((this._Versaobuild != value))
                {
                    this.ValidateProperty("Versaobuild", value);
                    this.RaiseDataMemberChanging("Versaobuild");
                    this._Versaobuild = value;
                    this.RaiseDataMemberChanged("Versaobuild");
                }
            }
        }
        #endregion Propriedades

        #region Custom methods
        /// <summary>
        /// Finds or creates the entry for ETL.LJ_ETL_URL_CONFIG_VERSAO and appends five property
        /// maps. Two of them, Versao and IdUrlConfigVersao, are marked IsKey, which matches the
        /// PrimaryKeys listed in the publication view. The other three are plain columns with no
        /// TargetKeyName.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            EdmEntityMetaData metaDataMapping = result.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_URL_CONFIG_VERSAO").FirstOrDefault();
            if (metaDataMapping == null)
            {
                metaDataMapping = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJ_ETL_URL_CONFIG_VERSAO), QualifiedEntitySetName = "ETL.LJ_ETL_URL_CONFIG_VERSAO" };
                result.Add(metaDataMapping);
            }
            // Versao is mapped before IdUrlConfigVersao even though both are keys, so the key maps
            // are not contiguous in PropertiesMap.
            metaDataMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Versao", Target = "VERSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_URL_CONFIG_VERSAO", RelationPropertyName = "LJ_ETL_URL_CONFIG_VERSAO" });
            metaDataMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UrlEtl", Target = "URL_ETL", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_URL_CONFIG_VERSAO", RelationPropertyName = "LJ_ETL_URL_CONFIG_VERSAO" });
            metaDataMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PortaEtl", Target = "PORTA_ETL", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_URL_CONFIG_VERSAO", RelationPropertyName = "LJ_ETL_URL_CONFIG_VERSAO" });
            metaDataMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Versaobuild", Target = "VERSAOBUILD", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_URL_CONFIG_VERSAO", RelationPropertyName = "LJ_ETL_URL_CONFIG_VERSAO" });
            metaDataMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdUrlConfigVersao", Target = "ID_URL_CONFIG_VERSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_URL_CONFIG_VERSAO", RelationPropertyName = "LJ_ETL_URL_CONFIG_VERSAO" });
            return result;
        }

        /// <summary>
        /// Generates IdUrlConfigVersao the same way as the other entity: four GUID bytes with the
        /// sign bit cleared, giving 0 to int.MaxValue. Versao is not generated here, so a new row
        /// reads Versao as String.Empty until it is set.
        /// </summary>
        public void OnAfterAdd() {
			//INICIO - KEY_GENERATE
			this.IdUrlConfigVersao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			//FIM - KEY_GENERATE
        }
        public void OnBeforeDelete() {
        }
        #endregion

        #region Controles Internos - Business Context Control

        /// <summary>
        /// Excluded from serialization, and the getter returns null in every case.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Controles Internos - VisualStateRules

            /// <summary>
            /// Each of the five rule properties below follows one pattern. A different value is
            /// stored and announced with RaisePropertyChanged, while an equal value is ignored, and
            /// none of them are serialized.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule IdUrlConfigVersaoStateRule
            {
                get
                {
                    return this._IdUrlConfigVersaoStateRule;
                }
                set
                {
                    if ((this._IdUrlConfigVersaoStateRule != value))
                    {
                        this._IdUrlConfigVersaoStateRule = value;
                        this.RaisePropertyChanged("IdUrlConfigVersaoStateRule");
                    }
                }
            }
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule PortaEtlStateRule
            {
                get
                {
                    return this._PortaEtlStateRule;
                }
                set
                {
                    if ((this._PortaEtlStateRule != value))
                    {
                        this._PortaEtlStateRule = value;
                        this.RaisePropertyChanged("PortaEtlStateRule");
                    }
                }
            }
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule UrlEtlStateRule
            {
                get
                {
                    return this._UrlEtlStateRule;
                }
                set
                {
                    if ((this._UrlEtlStateRule != value))
                    {
                        this._UrlEtlStateRule = value;
                        this.RaisePropertyChanged("UrlEtlStateRule");
                    }
                }
            }
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule VersaoStateRule
            {
                get
                {
                    return this._VersaoStateRule;
                }
                set
                {
                    if ((this._VersaoStateRule != value))
                    {
                        this._VersaoStateRule = value;
                        this.RaisePropertyChanged("VersaoStateRule");
                    }
                }
            }
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule VersaobuildStateRule
            {
                get
                {
                    return this._VersaobuildStateRule;
                }
                set
                {
                    if ((this._VersaobuildStateRule != value))
                    {
                        this._VersaobuildStateRule = value;
                        this.RaisePropertyChanged("VersaobuildStateRule");
                    }
                }
            }
        #endregion Controles Internos VisualStateRules
    }

    /// <summary>
    /// IServiceProvider adapter around a single LjEtlApiDomainService. Whatever service type is
    /// requested, GetService hands back the same object.
    /// </summary>
    public class LjEtlApiServiceProvider : IServiceProvider
    {
    
        /// <summary>
        /// The wrapped service. It is set once in the constructor and never replaced.
        /// </summary>
        private LjEtlApiDomainService instance;
        
        /// <summary>
        /// Stores the instance as given. If it is null, every GetService call returns null.
        /// </summary>
        public LjEtlApiServiceProvider(LjEtlApiDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        
        /// <summary>
        /// Ignores serviceType completely. Any type requested, including null, yields the wrapped
        /// domain service instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
