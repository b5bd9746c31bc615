/*
 * Order actions with implicit values 0, 1, 2; the default is Cancelar.
 */
namespace Beltaro.Entities.Enums
{
    public enum PedidoAcao
    {
        Cancelar, Finalizar, Atualizar
    }
}
