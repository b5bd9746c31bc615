/*
 * Login outcomes; zero, the default value, is LoginInvalido.
 */
namespace Beltaro.Entities.Enums
{
    public enum StatusLogin
    {
        LoginInvalido = 0,
        LoginSucesso = 1,
        LoginRegister = 2
    }
}
