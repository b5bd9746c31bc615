/*
 * Byte-backed phone kinds numbered 1 to 4; zero matches no member.
 */
namespace Beltaro.Entities.Enums
{
    public enum PhoneTypeEnum : byte
    {
        Residencial = 1,
        Celular = 2,
        Comercial = 3,
        Outros = 4
    }
}
