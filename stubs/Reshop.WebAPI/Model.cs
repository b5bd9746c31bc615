// Stand-in for the Beltaro.Reshop.WebAPI classes (Reshop e-commerce service client library): the
// requests the sale screen sends and the replies it reads, with the fields it fills and reads.
using System.Collections.Generic;

namespace Beltaro.Reshop.WebAPI
{
    /// <summary>What every reply carries: success and the service's message.</summary>
    public class ResponseBase
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }

    public class Address
    {
        public string Id { get; set; }
        public string AddressName { get; set; }
        public string Street { get; set; }
        public string Number { get; set; }
        public string Complement { get; set; }
        public string Neighborhood { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
    }

    public class GetAddressResponse : ResponseBase
    {
        public List<Address> AddressList { get; set; }
    }

    public class AddModifyAddress
    {
        public string Id { get; set; }
        public string CustomerDocument { get; set; }
        public string AddressName { get; set; }
        public string Address { get; set; }
        public string Number { get; set; }
        public string Address2 { get; set; }
        public string AdditionalInfo { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }

    public class AddModifyAddressResponse : ResponseBase { }

    public class Product
    {
        public string Sku { get; set; }
        public string Variation1 { get; set; }
        public string Variation2 { get; set; }
    }

    public class ProductInfo
    {
        public string StoreCode { get; set; }
        public string ProductCode { get; set; }
        public string PriceTable { get; set; }
        public List<Product> SkuList { get; set; }
    }

    public class EcommerceInventory
    {
        public int ItemId { get; set; }
        public string Sku { get; set; }
        public int Qtde { get; set; }
        public int Inventory { get; set; }
        public decimal Price { get; set; }
    }

    public class InventoryResponse : ResponseBase
    {
        public string ProductGroup { get; set; }
        public List<EcommerceInventory> EcommerceInventoryList { get; set; }
    }

    public class ConsultaClienteResponse : ResponseBase
    {
        public bool ClienteCadastrado { get; set; }
    }

    public class CadastraClienteResponse : ResponseBase { }

    public class Item
    {
        public string Id { get; set; }
        public string Barcode { get; set; }
        public int Quantity { get; set; }
        public string SalesmanCode { get; set; }
        public string PriceListId { get; set; }
        public decimal Discount { get; set; }
        public string SkuId { get; set; }
        public List<object> Offerings { get; set; }
    }

    public class SimulateInfo
    {
        public string StoreCode { get; set; }
        public string StoreEmail { get; set; }
        public string CustomerDocument { get; set; }
        public bool InStorePickup { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public List<Item> Items { get; set; }
    }

    public class Logistics { }

    public class SimulateResponse : ResponseBase
    {
        public List<Logistics> LogisticsInfo { get; set; }
    }

    public class ConsultaCampanhaInfo { }

    public class ConsultaCampanhaResponse : ResponseBase { }

    public class SubmitInfo { }

    public class SubmitResponse : ResponseBase { }

    /// <summary>An e-commerce order offered for delivery from the store.</summary>
    public class Request
    {
        public string OrderId { get; set; }
    }

    public class EnumEcommerceByStateResponse : ResponseBase
    {
        public List<Request> Requests { get; set; }
    }

    public class ItemQueryEcommerce
    {
        public string Barcode { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }

    public class QueryEcommerceResponse : ResponseBase
    {
        public List<ItemQueryEcommerce> Items { get; set; }
    }
}
