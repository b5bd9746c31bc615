/*
 * Sales channel names, ranging from IN_STORE to POSTPAID_SALES.
 */
namespace Beltaro.CRMBonus.Model
{
    public enum SalesType
    {
        IN_STORE,
        ONLINE,
        PRE_SALE,
        WHOLESALE,
        TELESALES,
        MARKETPLACE,
        RETAIL,
        POSTPAID_SALES

    }
}
