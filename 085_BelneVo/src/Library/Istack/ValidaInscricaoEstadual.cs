using System;
using Meldara.Core.BusinessRules;

namespace BelneVo.Library.Istack
{
    /// <summary>
    /// Checks a state registration (inscrição estadual) against the rules of its state, through the
    /// validator of Meldara.Core.BusinessRules.ValidationHelper.
    /// </summary>
    public class ValidaInscricaoEstadual : IDisposable
    {
        /// <summary>
        /// True when the registration is valid for the two-letter state code, or is "ISENTO"; false for
        /// an unknown state code. A null code or registration throws.
        /// </summary>
        public bool ValidarInscricaoEstadual(string siglaUf, string inscricaoEstadual)
        {
            return ValidationHelper.ValidaInscricaoEstadual(siglaUf, inscricaoEstadual);
        }

        public void Dispose()
        {
        }
    }
}
