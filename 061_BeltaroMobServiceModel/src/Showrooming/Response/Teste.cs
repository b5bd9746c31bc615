/*
 * Declares an empty class visible only inside its own assembly.
 */
namespace Beltaro.MobService.Model.Showrooming.Response
{
    class Teste
    {
    }
}
