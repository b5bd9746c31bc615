using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// A MIDe server address linked to the issuer's registration (MID_URL through MID_CADASTRO_URL):
    /// the URL, whether it is a PDE, its server type, its order and processing type.
    /// </summary>
    public sealed class MideEndereco
    {
        public int Id { get; set; }
        public string Url { get; set; }
        public Nullable<bool> IndicaPDE { get; set; }
        public Nullable<int> TipoServidor { get; set; }
        public byte Ordem { get; set; }
        public Nullable<int> TipoProcessaUrl { get; set; }
    }
}
