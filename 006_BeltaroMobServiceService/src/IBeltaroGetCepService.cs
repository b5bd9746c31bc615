/*
 * Declares a CEP lookup that takes and returns strings, plus a separate token fetch.
 */
namespace Beltaro.MobService.Service
{
    public interface IBeltaroGetCepService
    {
        string GetCep(string cep);

        string GetToken();
    }
}
