/*
 * Byte-backed marital status codes; zero, the default value, is NaoCadastrado.
 */
namespace Beltaro.Entities.Enums
{
    public enum MaritalStateEnum : byte
    {
        NaoCadastrado = 0,
        Solteiro = 1,
        Casado = 2,
        Divorciado = 3,
        Viuvo = 4
    }
}
