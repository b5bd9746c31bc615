namespace Beltaro.OmniPOS.MonitorNfceNfe.Business
{
    /// <summary>The kind of fiscal document the monitor's filters show (by its model: 65, 55, 59).</summary>
    public enum LxMonitorTipoNotaEnum
    {
        All,
        Nfce,
        Nfe,
        SATCF_e
    }

    /// <summary>
    /// The situation the monitor's filters show: with problems (status not among the accepted
    /// ones), without problems, the cancelled sales whose document is still pending cancellation,
    /// or all.
    /// </summary>
    public enum LxMonitorTipoSituacaoEnum
    {
        All,
        WithProblem,
        WithoutProblem,
        Cancel
    }
}
