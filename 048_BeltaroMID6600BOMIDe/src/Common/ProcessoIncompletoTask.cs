/*
 * Resumes an incomplete note process: it finds the pending record, marks it as processing, then
 * hands it to ProcessoIncompleto for scheduled execution. All of this runs inside one disposable
 * rules object. The file also declares an exception type that carries a RetornoPadraoArgentina.
 */
using System;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public class ProcessoIncompletoTask : IProcessoIncompletoTask
    {
        public ProcessoIncompletoTask()
        {
        }

        /// <summary>
        /// Looks the record up by note number, series, issuer and product. The result is used
        /// without a null check, so the record must exist.
        /// </summary>
        public void TryResolveProcessoIncompleto(long NfNumero, string NfSerie, int IdEmissor, int IdProduto, string logThread, string nomeArquivoLog)
        {
            using (var processoNotaRules = new MidNotaProcessoIncompletoRules())
            {
                var processoNotaDS = processoNotaRules.Seleciona_Nota(NfNumero, NfSerie, IdEmissor, IdProduto);
                // Converts the domain value for PROCESSING into the byte status that FinalizaCheck
                // expects.
                var status = Convert.ToByte(dmvLxStatusProcessoIncompleto.PROCESSANDO.Value);
                processoNotaRules.FinalizaCheck(processoNotaDS.IdNotaProcessoIncompleto, status); // Muda o processoNota para status = Processando, para monitoramento de falhas do serviço, no momento da finaliza controle a thread abaixo
                // The log thread name and log file name passed in are forwarded so the execution
                // logs to the caller's log.
                ProcessoIncompleto processoIncompleto = new ProcessoIncompleto(logThread, nomeArquivoLog);
                processoIncompleto.Executa_Agendamento(processoNotaDS);
            }
        }
    }
}

namespace Beltaro.MID6600.BO.MIDe.Common.Exceptions
{
    /// <summary>
    /// Lets a RetornoPadraoArgentina travel with the exception. The parameterless constructor
    /// leaves RetornoPadrao null.
    /// </summary>
    internal class RetornoPadraoArgentinaException : Exception
    {
        public Beltaro.MID6600.BO.FacturaEletronicaArg.RetornoPadraoArgentina RetornoPadrao
        {
            get
            {
                return _retornoPadrao;
            }
        }

        private Beltaro.MID6600.BO.FacturaEletronicaArg.RetornoPadraoArgentina _retornoPadrao = null;

        public RetornoPadraoArgentinaException()
        {
        }

        public RetornoPadraoArgentinaException(Beltaro.MID6600.BO.FacturaEletronicaArg.RetornoPadraoArgentina retornoPadrao)
        {
            _retornoPadrao = retornoPadrao;
        }
    }
}
