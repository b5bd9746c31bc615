using System;
using System.Collections.Generic;
using System.Linq;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for other CIAP credits, with several lookup overloads named Recuperar.
    /// </summary>
    public interface ICIAPOutrosCreditosRepository : IRepository<CIAPOutrosCreditos>
    {
        List<CIAPOutrosCreditos> Recuperar(CIAPOutrosCreditosFilter ciapOutrosCreditosFilter);
        /// <summary>
        /// Returns IQueryable, so the query runs only when enumerated and the session must still be
        /// open then.
        /// </summary>
        IQueryable<CIAPOutrosCreditos> Recuperar(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, DateTime dataCreditoInicial, DateTime dataCreditoFinal);
        CIAPOutrosCreditos Recuperar(int idMovimentacao);
        /// <summary>
        /// Returns a single credit for one asset on one credit date.
        /// </summary>
        CIAPOutrosCreditos Recuperar(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, BemCIAP bemCIAP, DateTime dataCredito);
        /// <summary>
        /// Clears the movement reference on the given ids without deleting the credits.
        /// </summary>
        void RemoverReferenciaMovimentacao(int[] idsMovimentacao);
    }
}
