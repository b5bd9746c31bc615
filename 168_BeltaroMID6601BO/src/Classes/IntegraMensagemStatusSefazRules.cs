using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Nota;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The SEFAZ status messages MIDe Evo reads (api/Integracao midevo/msgstatussefaz): each
    /// status code of MID_STATUS_SEFAZ with its description.
    /// </summary>
    public sealed class IntegraMensagemStatusSefazRules
    {
        private readonly ILogger _logger;

        public IntegraMensagemStatusSefazRules(ILogger logger)
        {
            _logger = logger ?? new NullLogger();
        }

        public IEnumerable<MensagemInteresseSefaz> RetrieveMensagemStatusSefazData()
        {
            using (IDBScope scope = DBScope.BeginNoTransaction<Beltaro.MID6601.EDM.MID6601>())
            {
                return scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>().MID_STATUS_SEFAZ
                    .OrderBy(s => s.COD_STATUS_SEFAZ)
                    .Select(s => new MensagemInteresseSefaz { Codigo = s.COD_STATUS_SEFAZ, Descricao = s.DESCR_STATUS_SEFAZ })
                    .ToList();
            }
        }
    }
}
