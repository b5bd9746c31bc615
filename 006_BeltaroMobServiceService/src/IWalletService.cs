/*
 * Declares untyped wallet calls for authenticating with email and password, creating and finishing
 * orders, removing a payment, and checking the active cash register and the daily discount.
 */
namespace Beltaro.MobService.Service
{
    public interface IWalletService
    {
        object Autenticar(string email, string pwd);

        object CriarPedido(object data);

        object FinalizarPedido();

        object ExcluirPagamento();

        object VerificarCaixaAtivo(object data);

        object VerificaDescontoDiario();
    }
}
