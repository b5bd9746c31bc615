namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// The yes value of the issuer's 0/1 flags (Ambiente_Homologacao, Inativo) as the service
    /// compares them: no file held it (096's EstadoUtilizaCfeSat gives Sim = 1).
    /// </summary>
    public enum Constantes
    {
        Sim = 1
    }
}
