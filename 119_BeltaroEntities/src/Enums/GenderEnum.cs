/*
 * Byte-backed gender codes; zero, the default value, is NaoCadastrado.
 */
namespace Beltaro.Entities.Enums
{
    public enum GenderEnum : byte
    {
        NaoCadastrado = 0,
        Masculino = 1,
        Feminino = 2
    }
}
