/*
 * Defines a plain data record with three serialized fields: a code string, a print flag and a
 * nullable flag about item values. It also has members that neither serializer writes. It has no
 * logic of its own. Callers set the values, or DataContractSerializer or XmlSerializer fill them
 * in on read, and the validation and display attributes are left for whatever code inspects them.
 * Changing a DataMember Name or the contract name changes the wire format, so the other side must
 * change with it.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Data record for a print message, serialized by DataContract under the fixed name
    /// MensagemImpressao and by XmlSerializer with the non-nullable data fields as attributes. IsReference is
    /// false, so a shared instance is written once per place it appears.
    /// </summary>
    [DataContract(IsReference = false, Name = "MensagemImpressao")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MensagemImpressao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MensagemImpressao
    {
        #region Properties
        /// <summary>
        /// IsRequired makes DataContractSerializer throw on read when the Codigo element is
        /// missing, and EmitDefaultValue writes a null as an explicit nil element. As an XML
        /// attribute, a null string is simply left out by XmlSerializer, so the two formats treat
        /// null differently.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Codigo", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public System.String Codigo { get; set; }
        /// <summary>
        /// A plain bool always has a value, so false is written, not skipped, in both formats.
        /// DataContractSerializer orders members without an Order alphabetically, so the wire order
        /// is Codigo, GerarValoresItens, ImprimeMensagem, whatever the order here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ImprimeMensagem", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public System.Boolean ImprimeMensagem { get; set; }
        /// <summary>
        /// Excluded from both serializers, so it never travels with the record, and a deserialized
        /// instance gets nothing for it from the data.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl { get; }
        /// <summary>
        /// Runtime-only companion to Codigo, linked by name alone. It is excluded from both
        /// formats, so setting it changes nothing that is sent or stored.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoStateRule { get; set; }
        /// <summary>
        /// Same as CodigoStateRule but for ImprimeMensagem. GerarValoresItens has no such companion
        /// here.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule ImprimeMensagemStateRule { get; set; }
        /// <summary>
        /// Nullable so that "not chosen" stays distinct from false; BeltaroRequiredAttribute flags
        /// null, with ForceAlways false. XmlSerializer rejects a nullable bool as an attribute, so it
        /// is written as an element.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "GerarValoresItens", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = @"", EdmKey = @"", IsSuggestion = false)]
        [Editable(true)]
        [Display(Name="", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Nullable<System.Boolean> GerarValoresItens { get; set; }
        #endregion Properties
    }
}
