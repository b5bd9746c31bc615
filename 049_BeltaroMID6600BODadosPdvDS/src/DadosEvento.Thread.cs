using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The member the store client reads off the event and no file of this part held (as DadosNFCe's Thread).
    /// </summary>
    public partial class DadosEvento
    {
        /// <summary>
        /// The caller's thread tag, under which the store client logs the request.
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "Thread", EmitDefaultValue = true)]
        public String Thread { get; set; }
    }
}
