/*
 * Serializable entity for a read-only view. It holds a nullable send timestamp, two integer ids
 * and a one-byte email status, plus a Guid key that is created on first read or after an add. Each
 * data property's setter ignores a value equal to the current one. Otherwise it validates the
 * value and wraps the assignment in changing and changed notifications from the Entity base.
 * Separate VisualStateRule properties carry per-field UI state outside both serializers and raise
 * plain property-changed events. Status display values come from the dmvLxStatusEmail domain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq.Expressions;
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    /// <summary>
    /// The publication view is marked not updatable and names EntityUniqueKey as its only primary
    /// key, so rows are told apart by the generated Guid rather than by IdCadastro or IdNota.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaNFCeLoteMovEmailSelection")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNFCeLoteMovEmailSelection];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[:IdCadastro];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys = "MidNotaNFCeLoteMovEmailSelection.EntityUniqueKey", EdmName = "")]
    public class MidNotaNFCeLoteMovEmailSelection : Beltaro.Data.Entity
    {
        #region Private members
        /// <summary>
        /// Null means no send time is recorded; the Nullable type lets the column hold that state.
        /// </summary>
        private System.Nullable<System.DateTime> _DataEnvio;
        private int _IdCadastro;
        private int _IdNota;
        /// <summary>
        /// The status is kept as a byte, so any code the domain defines must fit in 0 to 255.
        /// </summary>
        private byte _LxStatusEmail;
        /// <summary>
        /// Stays empty until the EntityUniqueKey getter or OnAfterAdd fills it.
        /// </summary>
        private System.Guid _entityUniqueKey; 
        #endregion
    
        /// <summary>
        /// IsRequired is true even though the type is nullable, so the element must be present when
        /// read. With EmitDefaultValue true, a null is still written out rather than omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataEnvio")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO", LookUpInfo = "")]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataEnvio
        {
            get { return _DataEnvio; }
            set
            {
                // Nullable comparison: old null and new null are equal, so nothing runs. Old null
                // and new 2024 timestamp differ, so validation and both notifications fire.
                if (_DataEnvio != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // assigned, so the value is checked while the old one is still in place.
                    ValidateProperty("DataEnvio", value);
                    RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    RaiseDataMemberChanged("DataEnvio");
                }
            }
        }
    
        /// <summary>
        /// The publication metadata binds this id to a lookup on the issuer registry, so the UI
        /// edits it through a lookup box rather than free numeric entry.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdCadastro")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_NFC.CADASTRO_EMISSOR.ID_CADASTRO", LookUpInfo = "Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfcDS#IQueryable")]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [Display(Name = "Id Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdCadastro
        {
            get { return _IdCadastro; }
            set
            {
                // An unchanged id returns early. Reassigning the same number therefore raises no
                // change events and does no validation.
                if (_IdCadastro != value)
                {
                    ValidateProperty("IdCadastro", value);
                    RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
                    RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
    
        /// <summary>
        /// Unlike IdCadastro, this id is shown in a numeric text box, although it also carries
        /// lookup metadata pointing at the note table.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdNota")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA", LookUpInfo = "Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable")]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [Display(Name = "Id. Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdNota
        {
            get { return _IdNota; }
            set
            {
                if (_IdNota != value)
                {
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }
    
        /// <summary>
        /// This is the only field whose required rule has ForceAlways set to true. The other fields
        /// use false.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LxStatusEmail")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusEmail];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL", LookUpInfo = "")]
        [XmlAttribute]
        [BeltaroRequired(ForceAlways = true, ErrorMessage = "RequiredMessage")]
        [EditableAttribute(true)]
        [Display(Name = "Status Envio E-mail", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public byte LxStatusEmail
        {
            get { return _LxStatusEmail; }
            set
            {
                // Byte equality short-circuits here, so setting the status to its current code is
                // a no-op.
                if (_LxStatusEmail != value)
                {
                    ValidateProperty("LxStatusEmail", value);
                    RaiseDataMemberChanging("LxStatusEmail");
                    _LxStatusEmail = value;
                    RaiseDataMemberChanged("LxStatusEmail");
                }
            }
        }            
    
        /// <summary>
        /// This is the entity's [Key] and the view's declared primary key. It has no
        /// BeltaroRequired attribute, so its value comes from generation rather than user input.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityUniqueKey")]
        [RoundtripOriginal()]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // Lazy creation: the first read on a key that IsNullOrEmpty reports as empty
                // stores a fresh Guid. Later reads then return that same stored value instead of a
                // new one each time.
                if (_entityUniqueKey.IsNullOrEmpty())
                {
                    // The Guid is written straight to the field, so this lazy path raises no
                    // validation or change notifications.
                    _entityUniqueKey = Guid.NewGuid();
                }
                return _entityUniqueKey;
            }
            set
            {
                // Equal Guids skip the update, so assigning the key already held changes nothing.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
    
        public void OnAfterAdd()
        {
           
            // Assigning through the setter replaces any key created lazily before the add. Because
            // a new Guid differs from the old one, validation and change notifications do fire on
            // this path.
            this.EntityUniqueKey = Guid.NewGuid();
        }
    
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Excluded from both DataContract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always yields null, so callers reading BusinessControl get no context object
                // from this entity.
                return null;
            }
        }

        /// <summary>
        /// One rule field exists for each of the four data fields. Each holds UI state for its
        /// field only and is never serialized.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataEnvioStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataEnvioStateRule
        {
            get { return this._DataEnvioStateRule; }
            set
            {
                // The setter raises RaisePropertyChanged, not the data-member notifications, and
                // does no validation. A rule change is therefore seen as a UI update rather than
                // an edit of the entity's data.
                if (_DataEnvioStateRule != value)
                {
                    _DataEnvioStateRule = value;
                    base.RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdCadastroStateRule
        {
            get { return this._IdCadastroStateRule; }
            set
            {
                // Same pattern as DataEnvioStateRule: an unchanged rule is ignored, and a new rule
                // raises a change notification under this property's name.
                if (_IdCadastroStateRule != value)
                {
                    _IdCadastroStateRule = value;
                    base.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaStateRule
        {
            get { return this._IdNotaStateRule; }
            set
            {
                // The attribute order differs from the other rule properties, but the effect is
                // the same: excluded from both serializers.
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    base.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _LxStatusEmailStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule LxStatusEmailStateRule
        {
            get { return this._LxStatusEmailStateRule; }
            set
            {
                // This rule pairs with the ComboBox used for LxStatusEmail and follows the same
                // compare, assign and notify steps.
                if (_LxStatusEmailStateRule != value)
                {
                    _LxStatusEmailStateRule = value;
                    base.RaisePropertyChanged("LxStatusEmailStateRule");
                }
            }
        }
    
    
      /// <summary>
      /// Returns the entries the dmvLxStatusEmail domain exposes through GetValues, which is the
      /// same domain named in LxStatusEmail's metadata. It is a plain pass-through with no
      /// filtering.
      /// </summary>
      public Dictionary<string, string> GetLxStatusEmailValues()
      {
        return Beltaro.MID6601.BO.Domains.dmvLxStatusEmail.GetValues();
      }
      
    }
}
