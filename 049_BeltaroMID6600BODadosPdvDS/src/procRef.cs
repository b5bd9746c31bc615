using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// A process reference of the note (number and origin indicator), which 089 writes as the SEFAZ procRef element.
    /// </summary>
    [Serializable]
    [DataContract(Name = "procRef", IsReference = false)]
    public partial class procRef
    {
        [DataMember(Name = "nProc", EmitDefaultValue = true)]
        public string nProc { get; set; }

        [DataMember(Name = "indProc", EmitDefaultValue = true)]
        public string indProc { get; set; }
    }
}
