/*
 * Single check reporting whether the URL registrations pass validation; unlike its neighbours,
 * this contract is not disposable.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroUrl
    {
        bool ValidarCadastrosUrl();
    }
}
