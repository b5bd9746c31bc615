/*
 * Contract for checking a cpf string, with the answer given as a bool.
 */
namespace Meldara.Core.Validation.CustomValidators.Interfaces
{
    public interface ICpfValidator
    {
        bool Validate(string cpf);
    }
}
