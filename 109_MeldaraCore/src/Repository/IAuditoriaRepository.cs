using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for audits, which runs validation procedures by name.
    /// </summary>
    public interface IAuditoriaRepository : IRepository<Auditoria>
    {
        /// <summary>
        /// The procedure name is passed as a string, so a renamed procedure will only fail when
        /// this runs.
        /// </summary>
        void ExecutarProcesureAuditoria(string procedureName, int idCompanhia, int idEstabFiscal, string nomeValidacao, DateTime periodoDe, DateTime periodoAte);
    }
}
