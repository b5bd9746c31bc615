/*
 * Contract for checking a pis string, with the answer given as a bool.
 */
namespace Meldara.Core.Validation.CustomValidators.Interfaces
{
    public interface IPisValidator
    {
        bool Validate(string pis);
    }
}
