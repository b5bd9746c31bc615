/*
 * Defines one serializable business entity with a two-part string key (Epc, IdOrigem), its link to
 * a parent MegaEpcMov record, and a small service provider around a domain service. The key
 * properties validate and raise data-member change notifications on write, and give back an empty
 * string instead of null on read. CreateMetaDataMaps ties the entity's properties to the columns
 * of the POS9508.MEGA_EPC_MOV_ITEM entity set. The parent link and the two visual-state rules
 * raise plain property-change notifications and are not serialized as data members. The provider
 * returns the one domain service instance it was built with.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.Linq;
    using System.Security;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Data.Odbc;
using EntityClass = Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovItem;

    /// <summary>
    /// Classe que representa uma entidade serializável da funcionalidade LjMsgRFIDL para 
    /// framework Silverlight e .NET. As instâncias desta classe representam uma 
    /// entidade de negócio chamada MegaEpcMovItem.
   /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MEGA_EPC_MOV_ITEM as #Alias#  where #Alias#.ID_ORIGEM == #ParentAlias#.ID_ORIGEM];EdmEntityName[MEGA_EPC_MOV_ITEM];EdmParentEntityName[MEGA_EPC_MOV];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MegaEpcMovItem")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = @"MEGA_EPC_MOV_ITEM.EPC,MEGA_EPC_MOV_ITEM.ID_ORIGEM", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_epc == null) _epc =  String.Empty;\r\n            if (_idOrigem == null) _idOrigem =  String.Empty;")]
    public class MegaEpcMovItem : Entity
    {
        #region Atributos
        /// <summary>
        /// Backing fields for the key values; the getters below turn a null or empty field into
        /// String.Empty, so reads never return null.
        /// </summary>
        private string _Epc;
        private string _IdOrigem;
        private Beltaro.Tools.VisualStateRule _EpcStateRule;
        private Beltaro.Tools.VisualStateRule _IdOrigemStateRule;
        private Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov _MegaEpcMov;
        #endregion Atributos
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_ITEM.EPC]")]
        [DataMember(IsRequired = true, Name = "Epc", EmitDefaultValue = true), XmlAttribute, Editable(true), Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_ITEM.EPC"), Display(Name = @"Epc", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null), Key, RoundtripOriginal, BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)][BeltaroStringLength(24)]
        public string Epc
        {
            // Normalizes and stores String.Empty in the field, so the first read after
            // construction changes the backing field itself.
            get
            {
                if (_Epc.IsNullOrEmpty())
                {
                    _Epc = String.Empty;
                }
                return _Epc;
            }
            set
            {
                // String inequality compares by value, so assigning the same text again raises no
                // notifications; assigning null over "" does count as a change, stores null, and
                // the getter later turns it back into "".
                if (_Epc != value)
                {
                    // Validation runs before the Changing notification and the assignment, so if
                    // it throws, the field and listeners are left untouched.
                    ValidateProperty("Epc", value);
                    RaiseDataMemberChanging("Epc");
                    _Epc = value;
                    RaiseDataMemberChanged("Epc");
                }
            }
        }
        [Beltaro.Tools.FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_ITEM.ID_ORIGEM]")]
        [DataMember(IsRequired = true, Name = "IdOrigem", EmitDefaultValue = true), XmlAttribute, Editable(true), Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_ITEM.ID_ORIGEM"), Display(Name = @"Id Origem", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null), Key, RoundtripOriginal, BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)][BeltaroStringLength(36)]
        public string IdOrigem
        {
            // Same normalization as Epc: a null or empty field becomes String.Empty, so both key
            // parts read as non-null strings.
            get
            {
                if (_IdOrigem.IsNullOrEmpty())
                {
                    _IdOrigem = String.Empty;
                }
                return _IdOrigem;
            }
            set
            {
                // Same ordering as the Epc setter: validate, raise Changing, assign, then raise
                // Changed, and only when the text differs.
                if (_IdOrigem != value)
                {
                    ValidateProperty("IdOrigem", value);
                    RaiseDataMemberChanging("IdOrigem");
                    _IdOrigem = value;
                    RaiseDataMemberChanged("IdOrigem");
                }
            }
        }
        #region Associações
        /// <summary>
        /// The association joins this entity's IdOrigem to the parent's IdOrigem, so the parent is
        /// matched by the second key part only.
        /// </summary>
        [XmlIgnore]
        [DataMember(Name = "MegaEpcMov", EmitDefaultValue = true)]
        [XmlAttribute, Include, Display(AutoGenerateField = false), SoapIgnore]
        [Association("FK_MegaEpcMov_MegaEpcMovItem", "IdOrigem", "IdOrigem", IsForeignKey = true)]
        public Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov MegaEpcMov
        {
            get
            {
                return _MegaEpcMov;
            }
            set
            {
                // Compares by reference and raises only PropertyChanged, not the data-member
                // Changing/Changed pair, so swapping the parent object is reported differently
                // from editing a key value.
                if ((object)_MegaEpcMov != (object)value)
                {
                    _MegaEpcMov = value;
                    RaisePropertyChanged("MegaEpcMov");
                }
            }
        }
        #endregion Associações
        /// <summary>
        /// Extends the base metadata list with the column mapping for this entity's two key
        /// properties.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadataList = base.CreateMetaDataMaps();
            // Looks up an existing entry by its qualified set name; the string must match the one
            // used below, or a second entry would be created.
            var metaData = metadataList.Where(e => e.QualifiedEntitySetName == "POS9508.MEGA_EPC_MOV_ITEM").FirstOrDefault();
            if (metaData == null)
            {
                // When the base supplied no entry for this set, a new one is built with
                // CheckExistence off and tied to the MEGA_EPC_MOV_ITEM EDM type.
                metaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM),
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_ITEM"
                };
                metadataList.Add(metaData);
            }
            // Both mappings are flagged as keys and neither as a foreign key; for example, with an
            // empty base list the result is one entry holding the Epc→EPC and IdOrigem→ID_ORIGEM
            // maps.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Epc", Target = @"EPC", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_ITEM", RelationPropertyName = "MEGA_EPC_MOV_ITEM" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdOrigem", Target = @"ID_ORIGEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_ITEM", RelationPropertyName = "MEGA_EPC_MOV_ITEM" });
            return metadataList;
        }
        public void OnAfterAdd()
        {
        }
        public void OnBeforeDelete()
        {
        }
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Per-field visual state rules; they are excluded from data contract and XML serialization
        /// and raise plain PropertyChanged only when the reference differs.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule EpcStateRule
        {
            get
            {
                return _EpcStateRule;
            }
            set
            {
                if (_EpcStateRule != value)
                {
                    _EpcStateRule = value;
                    RaisePropertyChanged("EpcStateRule");
                }
            }
        }
        /// <summary>
        /// Same pattern as EpcStateRule, for the IdOrigem field.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdOrigemStateRule
        {
            get
            {
                return _IdOrigemStateRule;
            }
            set
            {
                if (_IdOrigemStateRule != value)
                {
                    _IdOrigemStateRule = value;
                    RaisePropertyChanged("IdOrigemStateRule");
                }
            }
        }
    }
    /// <summary>
    /// Classe que representa uma implementação de serviço da infraestrutura .NET 
    /// que retorna a instância da classe LjMsgRFIDLDomainService requisitada.
    /// </summary>
    public class LjMsgRFIDLServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// The single domain service handed out by GetService; it is set once in the constructor.
        /// </summary>
        LjMsgRFIDLDomainService instance;

        public LjMsgRFIDLServiceProvider(LjMsgRFIDLDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and returns the same stored instance for every request, including
        /// null if the provider was built with null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
