/*
 * Result of a validation: a validity flag, a settable failure list, and a read-only text form of
 * the errors.
 */
using System.Collections.Generic;

namespace Meldara.Core.Validation
{
    public interface IValidationResult
    {
        bool IsValid { get; set; }
        List<IValidationFailure> Errors { get; set; }
        string ErrorsAsText { get; }
    }
}
