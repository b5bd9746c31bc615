/*
 * Pre-sale kinds numbered 1 and 2; zero matches neither member.
 */
namespace Beltaro.Entities.Enums
{
    public enum TipoPreVenda
    {
        PreAtendimento = 1,
        DAV = 2
    }
}
