/*
 * Defines a serializable data record that pairs a code with a description, both strings, plus
 * runtime-only members that neither serializer writes. It has no behavior. DataContractSerializer
 * reads and writes it under the contract name MensagemInteresse, and XmlSerializer writes both
 * strings as attributes of a single element.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// With IsReference false no id or ref markup is emitted, so a shared instance is written in
    /// full at each place it appears and comes back as separate objects.
    /// </summary>
    [DataContract(IsReference = false, Name = "MensagemInteresse")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MensagemInteresse];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MensagemInteresse
    {
        #region Properties
        /// <summary>
        /// IsRequired makes DataContractSerializer reject input that lacks Codigo. EmitDefaultValue
        /// writes a null value as an explicit nil element instead of dropping it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Codigo", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public System.String Codigo { get; set; }
        /// <summary>
        /// Follows the same rules as Codigo. Alphabetical member ordering puts Codigo first on the
        /// wire. In XML a null Descricao attribute is left out rather than written empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public System.String Descricao { get; set; }
        /// <summary>
        /// Excluded from both serializers, so a deserialized instance gets nothing for it from the
        /// data.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl { get; }
        /// <summary>
        /// Runtime-only companion to Codigo, linked by name alone, and never written to either
        /// format.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoStateRule { get; set; }
        /// <summary>
        /// Runtime-only companion to Descricao, likewise skipped by both serializers.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule DescricaoStateRule { get; set; }
        #endregion Properties
    }
}
