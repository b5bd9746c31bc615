using System;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Layout of the NF-e DANFE asked by the request (DanfeParams.Personalizacao), handed to the
    /// generator's Customizacao: which stub (canhoto) to print, 0 for the default, and whether the
    /// total value is hidden.
    /// </summary>
    [DataContract(IsReference = false, Name = "Personalizacao")]
    [Serializable]
    public class Personalizacao
    {
        [DataMember(Name = "Canhoto", EmitDefaultValue = true)]
        public int Canhoto { get; set; }

        [DataMember(Name = "OcultarValorTotal", EmitDefaultValue = true)]
        public bool OcultarValorTotal { get; set; }
    }
}
