/*
 * Delivery method names, ranging from PICKUP to SCHEDULED.
 */
namespace Beltaro.CRMBonus.Model
{
    public enum DeliveryType
    {
        PICKUP,
        STANDARD,
        EXPRESS,
        SCHEDULED
    }
}
