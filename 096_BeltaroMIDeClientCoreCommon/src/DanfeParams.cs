using System;
using System.Runtime.Serialization;
using Beltaro.MIDe.Client.Core.Common.Models;

namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// The DANFE options of a request, sent nested instead of flat: the BLL copies each value that is
    /// set onto the request's property of the same name (NFe.AtualizarDadosComDanfeParams), and the
    /// SAT service prints from them (RetornoSat.DanfeParams). Personalizacao is the NF-e DANFE's
    /// layout.
    /// </summary>
    [DataContract(IsReference = false, Name = "DanfeParams")]
    [Serializable]
    public class DanfeParams
    {
        [DataMember(Name = "GeraDanfe", EmitDefaultValue = true)]
        public bool? GeraDanfe { get; set; }

        [DataMember(Name = "GeraDanfe56mm", EmitDefaultValue = true)]
        public bool? GeraDanfe56mm { get; set; }

        [DataMember(Name = "TpDanfe", EmitDefaultValue = true)]
        public int TpDanfe { get; set; }

        [DataMember(Name = "ImpDestConsumidor", EmitDefaultValue = true)]
        public string ImpDestConsumidor { get; set; }

        [DataMember(Name = "ExtensaoDanfe", EmitDefaultValue = true)]
        public int ExtensaoDanfe { get; set; }

        [DataMember(Name = "Personalizacao", EmitDefaultValue = true)]
        public Personalizacao Personalizacao { get; set; }
    }
}
