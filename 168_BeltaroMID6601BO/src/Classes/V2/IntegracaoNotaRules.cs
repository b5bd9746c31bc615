using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Nota;

namespace Beltaro.MID6601.BO.Classes.V2
{
    /// <summary>
    /// Regras da integração de notas V2 (api/Integracao nota/v2, notas/v2/...): as regras de notas, com
    /// as notas identificadas por ids longos e a consulta de pendentes feita pela procedure pedida
    /// (a padrão, ou a de rastreio das NFC-e). Cada chamada usa suas próprias regras e transação.
    /// </summary>
    public sealed class IntegracaoNotaRules
    {
        private readonly ILogger _logger;

        public IntegracaoNotaRules()
            : this(null)
        {
        }

        public IntegracaoNotaRules(ILogger logger)
        {
            _logger = (logger == null) ? new NullLogger() : logger;
        }

        public IntegracaoResponse HandleNota(DadosNota payload)
        {
            using (var rules = new Classes.IntegracaoNotaRules(_logger))
            {
                return rules.HandleNota(payload);
            }
        }

        /// <param name="dadosNotaSP">The stored query that reads the notes; empty for the default one.</param>
        public IntegracaoResponse<DadosNota> RetrieveNotasData(NotaQuery query, string dadosNotaSP)
        {
            using (var rules = new Classes.IntegracaoNotaRules(_logger))
            {
                return rules.RetrieveNotasData(query, dadosNotaSP);
            }
        }

        public IntegracaoResponse SetAsDeliveredToMiddleware(IEnumerable<long> notasId)
        {
            using (var rules = new Classes.IntegracaoNotaRules(_logger))
            {
                return rules.SetAsDeliveredToMiddleware(notasId == null ? null : notasId.Select(x => checked((int)x)).ToArray());
            }
        }

        /// <summary>
        /// The notes read through the NFC-e tracking query are marked delivered as any other note
        /// (MID_NOTA.DT_INTEGRACAO, the only delivery mark the model holds).
        /// </summary>
        public IntegracaoResponse SetAsDeliveredToMiddlewareNfcTracking(IEnumerable<long> notasId)
        {
            return SetAsDeliveredToMiddleware(notasId);
        }
    }
}
