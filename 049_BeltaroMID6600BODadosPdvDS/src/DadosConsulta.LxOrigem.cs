using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The member the store client sets on a query and no file of this part held (096's net10 twin has it).
    /// </summary>
    public partial class DadosConsulta
    {
        /// <summary>
        /// Where the query comes from (a dmvLxOrigem value, e.g. the store client).
        /// </summary>
        [Editable(true), XmlAttribute, DataMember(Name = "LxOrigem", EmitDefaultValue = true)]
        public String LxOrigem { get; set; }
    }
}
