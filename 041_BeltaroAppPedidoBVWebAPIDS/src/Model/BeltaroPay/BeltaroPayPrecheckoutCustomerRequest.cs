/*
 * Customer block of a precheckout request, made of plain text fields plus a VIP flag.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.BeltaroPay
{
    public class BeltaroPayPrecheckoutCustomerRequest
    {
        public string name { get; set; }
        public string cpfCnpj { get; set; }
        public string email { get; set; }
        public string cellPhone { get; set; }
        public string phone { get; set; }
        public string idCustomer { get; set; }
        public string birthday { get; set; }
        public string document { get; set; }
        /// <summary>
        /// Dates stay as strings here, so no date parsing or format check happens in this type.
        /// </summary>
        public string createdAt { get; set; }
        public bool isVip { get; set; }
    }
}
