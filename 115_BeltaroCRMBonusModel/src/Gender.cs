/*
 * Gender codes M, F and O; Customer.Gender itself is a string.
 */
namespace Beltaro.CRMBonus.Model
{
    public enum Gender
    {
        M,
        F,
        O

    }
}
