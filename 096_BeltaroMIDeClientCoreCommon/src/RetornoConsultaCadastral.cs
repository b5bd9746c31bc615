/*
 * Holds three boolean flags and a nested RetornoPadrao object, with no logic. Data contract
 * serialization writes them under the listed member names, and XmlSerializer writes the flags as
 * attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// IsReference = false writes each instance inline, without object reference identifiers.
    /// </summary>
    [DataContract(IsReference = false, Name = "RetornoConsultaCadastral")]
    public class RetornoConsultaCadastral
    {
        /// <summary>
        /// EmitDefaultValue = true writes a false flag explicitly instead of leaving the member
        /// out.
        /// </summary>
        [DataMember(Name = "PodeEmitirNFe", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = (int)0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        public System.Boolean PodeEmitirNFe
        {
            get;
            set;
        }
        [DataMember(Name = "PodeEmitirCTe", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = (int)0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        public System.Boolean PodeEmitirCTe
        {
            get;
            set;
        }
        [DataMember(Name = "Habilitado", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = (int)0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        public System.Boolean Habilitado
        {
            get;
            set;
        }
        /// <summary>
        /// This member has no XmlAttribute, so XmlSerializer writes it as a child element; a null
        /// value is still emitted here.
        /// </summary>
        [DataMember(Name = "RetornoPadrao", EmitDefaultValue = true)]
        public RetornoPadrao RetornoPadrao { get; set; }
    }
}
