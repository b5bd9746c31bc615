namespace Beltaro.MIDe.Client.Core.DAL.Struct
{
    /// <summary>
    /// The Configure page's parameters. The client database has no table or column for them (071's
    /// configuracoes holds none), so they stay in this object, one per host (060 registers it).
    /// </summary>
    public class Configuration : IConfiguration
    {
        public int TipoAmbiente { get; set; }
        public bool UsarAssinadorNuvem { get; set; }
        public string PathRepositorioAssinatura { get; set; }
        public bool UsePathRepositorioAssinatura { get; set; }
        public string PathDotNetCertificado { get; set; }
        public bool UsePathDotNetCertificado { get; set; }
        public string SenhaDotNetCertificado { get; set; }
        public string ThumbprintCertificado { get; set; }
        public bool UseThumbprintCertificado { get; set; }
        public bool UsarFiltrosCertificado { get; set; }
        public bool EnviarEmailDestinatario { get; set; }
        public bool UsarMdfeMaps { get; set; }
    }
}
