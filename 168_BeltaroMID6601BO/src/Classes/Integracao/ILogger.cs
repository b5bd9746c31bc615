namespace Beltaro.MID6601.BO.Classes.Integracao
{
    using System;

    /// <summary>
    /// Interface responsável por realizar o logging.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Identifica se o log de error está ativado ou não.
        /// </summary>
        /// <returns>True if log error is enable.</returns>
        bool IsErrorEnable();

        /// <summary>
        /// Identifica se o log de debug está ativado ou não.
        /// </summary>
        /// <returns>True if log debug is enable.</returns>
        bool IsDebugEnable();

        /// <summary>
        /// Identifica se o log de auditoria está ativado ou não.
        /// </summary>
        /// <returns>True if log audit is enable.</returns>
        bool IsAuditEnable();

        /// <summary>
        /// Registra uma exception com log de error.
        /// </summary>
        /// <param name="ex">Exception a ser logada.</param>
        void Error(Exception ex);

        /// <summary>
        /// Registra uma mensagem com log de error.
        /// </summary>
        /// <param name="message">Mensagem a ser logada.</param>
        void Error(string message);

        /// <summary>
        /// Registra uma mensagem de auditoria.
        /// </summary>
        /// <param name="message">Mensagem a ser logada.</param>
        void Audit(string message);

        /// <summary>
        /// Registra uma mensagem de auditoria de emissor.
        /// </summary>
        /// <param name="mensagem">Mensagem, caso for necessária.</param>
        /// <param name="cnpj">CNPJ do emissor.</param>
        /// <param name="payload">Payload, caso for necessário.</param>
        /// <param name="step">Step.</param>
        /// <param name="origem">Origem.</param>
        /// <param name="categoria">Categoria.</param>
        void AuditEmissor(string mensagem, string cnpj, string payload, StepLogEmissor step, SourceSystem origem, CategoriaEvento categoria);

        /// <summary>
        /// Registra uma mensagem debug em log.
        /// </summary>
        /// <param name="message">Mensagem a ser logada.</param>
        void Debug(string message);

        /// <summary>
        /// Registra uma mensagem debug em log usando método de extensão.
        /// </summary>
        /// <param name="message">Delegate para recuperar mensagem.</param>
        void Debug(Func<string> message);
    }
}
