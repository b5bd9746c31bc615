/*
 * OrderMetadata keeps one order's metadata as a single string keyed by StoreId and OrderId, and
 * OrderMetadataObject is a separate typed shape holding PromoLinkedVoucher.
 */
namespace Beltaro.MobService.Model
{
    public class OrderMetadata
    {
        public string StoreId { get; set; }
        public string OrderId { get; set; }
        public string Metadata { get; set; }

    }

    public class OrderMetadataObject
    {
        public string PromoLinkedVoucher { get; set; }
    }
}
