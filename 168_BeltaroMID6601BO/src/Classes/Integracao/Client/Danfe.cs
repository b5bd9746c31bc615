/*
 * Holds a schema version, a QR code version and two URL strings; Id is internal, so other
 * assemblies cannot see it.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class Danfe
    {
        internal int Id { get; set; }

        public string VersaoSchema { get; set; }
        public string UrlDanfe { get; set; }
        public string UrlDanfeConsulta { get; set; }
        public string VersaoQrcode { get; set; }
    }
}
