namespace Beltaro.MID6601.BO.Classes.Integracao
{
    using System;

    /// <summary>
    /// Logger of the rules made without one (logger null): writes nothing and reports every level off.
    /// </summary>
    public sealed class NullLogger : ILogger
    {
        public bool IsErrorEnable() { return false; }
        public bool IsDebugEnable() { return false; }
        public bool IsAuditEnable() { return false; }
        public void Error(Exception ex) { }
        public void Error(string message) { }
        public void Audit(string message) { }
        public void AuditEmissor(string mensagem, string cnpj, string payload, StepLogEmissor step, SourceSystem origem, CategoriaEvento categoria) { }
        public void Debug(string message) { }
        public void Debug(Func<string> message) { }
    }
}
