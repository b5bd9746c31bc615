/*
 * Contract for checking a cnpj string, with the answer given as a bool.
 */
namespace Meldara.Core.Validation.CustomValidators.Interfaces
{
    public interface ICnpjValidator
    {
        bool Validate(string cnpj);
    }
}
