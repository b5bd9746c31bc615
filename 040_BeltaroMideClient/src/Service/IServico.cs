/*
 * Declares a two-method contract, Iniciar and Parar, with no arguments or results.
 */
namespace Beltaro.Mid_e.Client.Service
{
    public interface IServico
    {
        void Iniciar();
        void Parar();
    }
}
