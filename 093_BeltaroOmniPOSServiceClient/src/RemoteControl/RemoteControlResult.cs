using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.RemoteControl
{
    /// <summary>
    /// Outcome every remote-control reply carries: Resultado, and the messages of what failed.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public bool Resultado { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public List<string> MensagemErro { get; set; }
    }

    /// <summary>
    /// A sale of the list sent to remote control: the sale's own columns, copied from it, and its
    /// payments.
    /// </summary>
    public class SaleHeader : LjvAtendimentoModel
    {
        public List<SaleHeaderPgto> Pgtos { get; set; }
    }
}
