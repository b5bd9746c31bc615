/*
 * Order origin codes with a gap: PDV is 0, the default, then 3 to 6.
 */
namespace Beltaro.Entities.Enums
{
    public enum PriviniaPedidoOrigemEnum
    {
        PDV = 0,
        Mobile = 3,
        OMS = 4,
        OMS_Showrooming = 5,
        Reshop_Vitrine = 6
    }
}
