namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Interface agregadora de funcionalidades de Log. Proporciona
    /// a recuperação de Instancia de logger. Ex: ILogger.
    /// </summary>
    public interface ILogContainer
    {
        /// <summary>
        /// Inteface responsável por realizar o logging.
        /// </summary>
        ILogger CurrentLogger { get; }
    }
}
