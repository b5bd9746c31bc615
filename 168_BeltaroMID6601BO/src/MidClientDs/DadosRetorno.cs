/*
 * Declares an entity derived from Entity with four serialized data members: LxSituacaoServico,
 * IdProduto, Id and IndicaContingenciaDesativada. Each is written both through DataContract and as
 * an XML attribute. Every data setter follows the same sequence of steps: return early if the
 * value is unchanged, call ValidateProperty, raise the changing notification, store the value,
 * then raise the changed notification. Each data member has a companion VisualStateRule property
 * that neither serializer writes and that raises only a plain property-changed notification. The
 * class-level attributes set IsUpdatable false and LoadDetailsOnDemand true for the published
 * view.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidClientDs
{
    /// <summary>
    /// IsReference is false in the DataContract, so no object-reference ids are written and a
    /// repeated reference is serialized as a separate copy.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "DadosRetorno")]
    [BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "DadosRetorno.EntityUniqueKey", EdmName = "")]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "", SizeGridConfigurations = "", ReplicationKey = "",
        CompositionHierarchy = "DadosRetorno", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false,
        HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true,
        TemporaryKeyName = "", 
        ReadOnly = false, SubQueryInfo = "", EdmEntityName = "", EdmParentEntityName = "", IsIQueryable = true)]
    public class DadosRetorno : Entity
    {

        /// <summary>
        /// Backing store for LxSituacaoServico; it holds 0 until set, and because EmitDefaultValue
        /// is true a 0 is still written when serializing.
        /// </summary>
        private int _LxSituacaoServico;
        /// <summary>
        /// DataMember IsRequired is true, so a DataContract payload without this member fails to
        /// deserialize, while XmlAttribute makes XmlSerializer write it as an attribute rather than
        /// an element.
        /// </summary>
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(IsEditable = false, CustomMediaTable = "", Precision = 0, IsAutomaticSequency = false, IsNull = false, 
            DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", 
            DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", 
            ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", 
            ExcludedAsFilter = true, FilterDataKey = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType = null, Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxSituacaoServico")]
        [EditableAttribute(true)]
        public int LxSituacaoServico
        {
            get
            {
                return this._LxSituacaoServico;
            }
            set
            {
                // Equality guard: assigning the value already held returns without validating or
                // notifying, so setting 3 when the field holds 3 does nothing.
                if ((this._LxSituacaoServico != value))
                {
                    // Validation runs on the incoming value before anything changes, so if it
                    // throws, the field keeps its old value and no notification has been raised.
                    this.ValidateProperty("LxSituacaoServico", value);
                    // Changing is raised while the old value is still stored and Changed after the
                    // new one is stored, so handlers see the before and after states in that
                    // order.
                    this.RaiseDataMemberChanging("LxSituacaoServico");
                    this._LxSituacaoServico = value;
                    this.RaiseDataMemberChanged("LxSituacaoServico");
                }
            }
        }

        /// <summary>
        /// Backing store for IdProduto; it has the same required, default-0 and setter rules as
        /// LxSituacaoServico.
        /// </summary>
        private int _IdProduto;
        [RoundtripOriginalAttribute]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(IsEditable = false, CustomMediaTable = "", Precision = 0, IsAutomaticSequency = false, IsNull = false, 
            DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", 
            DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", 
            ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", 
            ExcludedAsFilter = true, FilterDataKey = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType = null, Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdProduto")]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                if ((this._IdProduto != value))
                {
                    // The same validate, changing, store and changed order is used here; keep
                    // every data setter in this order so that all members behave alike.
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Backing store for Id, the member marked with KeyAttribute, whose FunctionalPoint sets
        /// IsAutomaticSequency true, unlike the other three data members.
        /// </summary>
        private int _Id;
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(IsEditable = false, CustomMediaTable = "", Precision = 0, IsAutomaticSequency = true, IsNull = false, 
            DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", 
            DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", 
            ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", 
            ExcludedAsFilter = true, FilterDataKey = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType = null, Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Id")]
        [EditableAttribute(true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Id changes take the same guard, validation and notification path as the data
                // members that are not keys.
                if ((this._Id != value))
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Backing store for IndicaContingenciaDesativada; it is false until set, and because
        /// EmitDefaultValue is true a false value is still serialized.
        /// </summary>
        private bool _IndicaContingenciaDesativada;
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [RoundtripOriginalAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(IsEditable = false, CustomMediaTable = "", Precision = 0, IsAutomaticSequency = false, IsNull = false, 
            DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", 
            DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", 
            ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", 
            ExcludedAsFilter = true, FilterDataKey = "")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType = null, Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaContingenciaDesativada")]
        public bool IndicaContingenciaDesativada
        {
            get
            {
                return this._IndicaContingenciaDesativada;
            }
            set
            {
                if ((this._IndicaContingenciaDesativada != value))
                {
                    // A bool has only two values, so any assignment that gets past the guard flips
                    // the flag and always raises both notifications.
                    this.ValidateProperty("IndicaContingenciaDesativada", value);
                    this.RaiseDataMemberChanging("IndicaContingenciaDesativada");
                    this._IndicaContingenciaDesativada = value;
                    this.RaiseDataMemberChanged("IndicaContingenciaDesativada");
                }
            }
        }

        /// <summary>
        /// Both XmlSerializer and DataContractSerializer ignore this property, so it is never part
        /// of a serialized instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Read-only with no backing field: every read returns null, so callers must handle a
            // null context.
            get
            {
                #pragma warning disable 612, 618
                return null;
                #pragma warning restore 612, 618
            }
        }

        /// <summary>
        /// Holds the VisualStateRule for LxSituacaoServico; this and the other StateRule properties
        /// are not serialized and bypass ValidateProperty.
        /// </summary>
        private VisualStateRule _LxSituacaoServicoStateRule;
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            get
            {
                return this._LxSituacaoServicoStateRule;
            }
            set
            {
                // Assigning the rule already held raises nothing, and a new rule raises only
                // RaisePropertyChanged, never the data-member changing or changed pair.
                if ((this._LxSituacaoServicoStateRule != value))
                {
                    this._LxSituacaoServicoStateRule = value;
                    this.RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the VisualStateRule for IdProduto, with the same guard and single notification as
        /// the other StateRule properties.
        /// </summary>
        private VisualStateRule _IdProdutoStateRule;
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }
            set
            {
                if ((this._IdProdutoStateRule != value))
                {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the VisualStateRule for Id; changing it leaves the key value and its notifications
        /// untouched.
        /// </summary>
        private VisualStateRule _IdStateRule;
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return this._IdStateRule;
            }
            set
            {
                if ((this._IdStateRule != value))
                {
                    this._IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the VisualStateRule for IndicaContingenciaDesativada, and neither serializer
        /// writes it.
        /// </summary>
        private VisualStateRule _IndicaContingenciaDesativadaStateRule;
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule IndicaContingenciaDesativadaStateRule
        {
            get
            {
                return this._IndicaContingenciaDesativadaStateRule;
            }
            set
            {
                if ((this._IndicaContingenciaDesativadaStateRule != value))
                {
                    this._IndicaContingenciaDesativadaStateRule = value;
                    this.RaisePropertyChanged("IndicaContingenciaDesativadaStateRule");
                }
            }
        }

        /// <summary>
        /// Empty body; calling it changes no state and raises no notification.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty body; calling it changes no state and raises no notification.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
    }
}
