using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Status reply of the MIDe client's SAT equipment. CheckMIDe.ConsultaStatusServico only parses
    /// the reply into it to tell a JSON answer from anything else, and reads none of its members.
    /// </summary>
    [DataContract]
    public class Retorno_SAT : BindableBase
    {
    }
}
