/*
 * Pairs a json payload with an integer code for data contract serialization under the member names
 * shown, and marks both members for XmlSerializer as attributes.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.Common
{
    [DataContract(IsReference = false, Name = "RetornoJSONConcentradorSAT")]
    public class RetornoJSONConcentradorSAT
    {
        [DataMember(Name = "retJSON", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = (int)0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        public json retJSON { get; set; }

        /// <summary>
        /// EmitDefaultValue = true keeps a zero codRetorno in the output instead of dropping it as
        /// a default.
        /// </summary>
        [DataMember(Name = "codRetorno", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = (int)0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        public System.Int32 codRetorno { get; set; }

    }
}
