using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// A free field of the taxpayer's remarks (field name and text), which 089 writes as the SEFAZ obsCont element.
    /// </summary>
    [Serializable]
    [DataContract(Name = "obsCont", IsReference = false)]
    public partial class obsCont
    {
        [DataMember(Name = "xCampo", EmitDefaultValue = true)]
        public string xCampo { get; set; }

        [DataMember(Name = "xTexto", EmitDefaultValue = true)]
        public string xTexto { get; set; }
    }
}
