/*
 * Generic validation contract; because T is contravariant, a validator for a base type also serves
 * for derived types.
 */
namespace Meldara.Core.Validation
{
    public interface IValidation<in T>
    {
        IValidationResult DoValidation(T instance);
    }
}
