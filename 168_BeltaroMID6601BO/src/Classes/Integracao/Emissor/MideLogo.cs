namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// The issuer's logo (MID_CADASTRO_LOGO): the image and whether it is the blank logo.
    /// </summary>
    public sealed class MideLogo
    {
        public byte[] Logo { get; set; }
        public bool LogoEmBranco { get; set; }
    }
}
