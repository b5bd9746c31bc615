/*
 * Carries ValidaRetornoMFE's verdict, status code and message. Its properties lack DataMember, so
 * a DataContractSerializer writes none of them.
 */
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    [DataContract]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ValidaRetornoResult
    {
        public bool Resultado { get; set; }
        public string cStat { get; set; }
        public string Mensagem { get; set; }
    }
}
