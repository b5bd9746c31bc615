/*
 * Holds one query-history record: the host name, destination IP, source IP and MAC address, each
 * as a string written as an XML attribute and marked as a required data member. Alongside them sit
 * a VisualStateRule property for each field and a business-context reference, and both serializers
 * skip all of these. Data enters and leaves a serialized form only through the four strings, so
 * the rules and context exist only on the in-memory instance. Each string field repeats the same
 * FunctionalPoint descriptor, a semicolon-separated list of Key[value] pairs. The class has no
 * logic of its own; it only carries values and attribute metadata for other code to read.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.MIDe.Client.Core.Common
{ 
    public partial class HistoricoConsulta
    {
        /// <summary>
        /// host name atrelado ao endpoint da consulta
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        public string HostName { get; set; }

        /// <summary>
        /// Ip do destino da Consulta
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        public string IpDestino { get; set; }

        /// <summary>
        /// Ip origem da consulta
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        public string IpOrigem { get; set; }

        /// <summary>
        /// IMAC origem da consulta
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Description = "", Name = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        public string MacAddress { get; set; }


        /// <summary>
        /// Get-only with no initializer, so only a constructor of this class can assign it, and
        /// otherwise it reads null. XmlIgnore and IgnoreDataMember keep it out of both serialized
        /// forms, so a deserialized instance never gets it from the payload.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        { get; }


        /// <summary>
        /// Each VisualStateRule pairs by name with one string field, and none is serialized, so a
        /// read from XML or a data contract does not restore them. HostName has no BeltaroRequired
        /// or BeltaroPublicationField attribute, unlike the other three fields, so this rule
        /// belongs to the one field without them.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule HostNameStateRule { get; set; }
        /// <summary>
        /// Paired with IpDestino, whose FunctionalPoint string is identical to the others', so any
        /// per-field difference comes only from the remaining attributes.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IpDestinoStateRule { get; set; }
        /// <summary>
        /// Paired with IpOrigem, which carries exactly the same attribute set as IpDestino.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IpOrigemStateRule { get; set; }
        /// <summary>
        /// This goes with MacAddress, which carries the BeltaroRequired attribute, the same as both
        /// IP fields.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MacAddressStateRule { get; set; }
        }
}
