namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// None is the default (0) and means no monitoring service is enabled.
    /// </summary>
    public enum EnumTipoServico
    {
        /// <summary>
        /// IHubStatusMonitor é nulo (sem serviço habilitado)
        /// </summary>
        None,
        UX,
        Ensemble,
        POS7
    }
}
