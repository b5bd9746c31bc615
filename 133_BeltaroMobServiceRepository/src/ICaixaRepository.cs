/*
 * Declares a single query, OperadoresCaixasAbertos, whose result is returned as an untyped object.
 */
namespace Beltaro.MobService.Repository
{
    public interface ICaixaRepository
    {
        object OperadoresCaixasAbertos();
    }
}
