/*
 * Service kinds, VENDA 1 and TROCA 2; zero matches neither member.
 */
namespace Beltaro.Entities.Enums
{
    public enum TipoAtendimentoEnum
    {
        VENDA = 1,
        TROCA = 2,
    }
}
