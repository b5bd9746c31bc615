/*
 * Mutable data holder whose constructor creates a DanfeParams instance, so that property starts
 * non-null while DevolveXml and the three strings start null.
 */
namespace Beltaro.MIDe.Client.Core.Models.CFe
{

    using Beltaro.MIDe.Client.Core.Common;

    public class RetornoSat
    {
        public RetornoSat()
        {
            this.DanfeParams = new DanfeParams();
        }

        public DanfeParams DanfeParams { get; set; }

        public bool? DevolveXml { get; set; }

        public string Email { get; set; }

        public string ProtocoloSat { get; set; }

        public string Retorno { get; set; }
    }
}
