/*
 * Declares a public response type that has no members.
 */
namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class ShipmentExceptions
    {
    }
}
