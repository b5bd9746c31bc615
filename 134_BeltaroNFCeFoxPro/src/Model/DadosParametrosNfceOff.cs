/*
 * Data contract whose lowercase property names become the serialized keys. The four string members
 * are left out when null because of EmitDefaultValue=false. result and jsonResponse are marked
 * IgnoreDataMember, so they are never serialized.
 */
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Model
{
    [DataContract]
    public class DadosParametrosNfceOff
    {
        [DataMember(EmitDefaultValue = false)]
        public string serieContingenciaPermitida { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string exigeIndentificacaoDestinatario { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string ufUtilizaSerieContingencia { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string erro { get; set; }
        [IgnoreDataMember]
        public int result { get; set; }
        [IgnoreDataMember]
        public string jsonResponse { get; set; }
    }
}
