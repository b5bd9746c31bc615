namespace Beltaro.MIDe.Client.Core.DAL.Struct
{
    /// <summary>
    /// The parameters the setup UI's Configure page (014 Views/Configuration/Configure.cshtml) shows and edits:
    /// environment, signing (cloud signer, certificate repository, .NET certificate, thumbprint), e-mail to the
    /// recipient and MDF-e maps.
    /// </summary>
    public interface IConfiguration
    {
        int TipoAmbiente { get; set; }
        bool UsarAssinadorNuvem { get; set; }
        string PathRepositorioAssinatura { get; set; }
        bool UsePathRepositorioAssinatura { get; set; }
        string PathDotNetCertificado { get; set; }
        bool UsePathDotNetCertificado { get; set; }
        string SenhaDotNetCertificado { get; set; }
        string ThumbprintCertificado { get; set; }
        bool UseThumbprintCertificado { get; set; }
        bool UsarFiltrosCertificado { get; set; }
        bool EnviarEmailDestinatario { get; set; }
        bool UsarMdfeMaps { get; set; }
    }
}
