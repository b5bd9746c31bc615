using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// The SEFAZ answer codes (cStat) of a note that goes to the ERP/SAP integration, by what happened to it:
    /// authorized (100, and 150 out of time, as the central's ProcessosCorrecao reads an authorization),
    /// cancelled (101 and 151 out of time; 135 and 155 the cancellation event registered) and voided (102).
    /// 083 and the workers (ContingenciaWorker, IntegracaoSAPWorker) test a reply's cStat against them.
    /// Written from its callers; no file held it.
    /// </summary>
    public static class CodigosIntegracao
    {
        public static readonly List<string> LstCodigosIntegracaoSAPAutorizacao = new List<string> { "100", "150" };

        public static readonly List<string> LstCodigosIntegracaoSAPCancelamento = new List<string> { "101", "135", "151", "155" };

        public static readonly List<string> LstCodigosIntegracaoSAPInutilizacao = new List<string> { "102" };
    }
}
