namespace Beltaro.MID6601.BO.Classes.Integracao
{
    using System;
    using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
    using Newtonsoft.Json;

    /// <summary>
    /// The issuer automation's audit records (ILogger.AuditEmissor, category AutomacaoEmissor): a setup
    /// that finished (step FinalizadoSucesso) and one that failed at a step, with the payload sent.
    /// </summary>
    public static class AutomacaoEmissorLoggerExtensions
    {
        public static void AuditAutomacaoEmissorSuccess(this ILogger logger, DadosEmissor emissor)
        {
            logger.AuditEmissor("Emissor integrado com sucesso", CnpjOf(emissor), JsonConvert.SerializeObject(emissor),
                StepLogEmissor.FinalizadoSucesso, emissor.SourceType, CategoriaEvento.AutomacaoEmissor);
        }

        public static void AudiAutomacaoEmissorFail(this ILogger logger, DadosEmissor emissor, StepLogEmissor step, Exception error, string prefix = null)
        {
            logger.AuditEmissor(string.Concat(prefix, error.Message), CnpjOf(emissor), JsonConvert.SerializeObject(emissor),
                step, emissor == null ? SourceSystem.Indefinido : emissor.SourceType, CategoriaEvento.AutomacaoEmissor);
        }

        private static string CnpjOf(DadosEmissor emissor)
        {
            return emissor != null && emissor.Pessoa != null ? emissor.Pessoa.CNPJCPF : null;
        }
    }
}
