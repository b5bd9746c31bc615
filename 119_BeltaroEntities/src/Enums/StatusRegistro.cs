/*
 * Registration outcomes; Sucesso takes implicit value 1 after UsuarioInvalido's 0.
 */
namespace Beltaro.Entities.Enums
{
    public enum StatusRegistro
    {
        UsuarioInvalido = 0,
        Sucesso
    }
}
