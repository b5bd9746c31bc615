using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// A free field of the tax authority's remarks (field name and text), which 089 writes as the SEFAZ obsFisco element.
    /// </summary>
    [Serializable]
    [DataContract(Name = "obsFisco", IsReference = false)]
    public partial class obsFisco
    {
        [DataMember(Name = "xCampo", EmitDefaultValue = true)]
        public string xCampo { get; set; }

        [DataMember(Name = "xTexto", EmitDefaultValue = true)]
        public string xTexto { get; set; }
    }
}
