using System.Collections.Generic;

namespace Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis
{
    /// <summary>
    /// A sale as the app sends it to the promotion engine (MotorSynthesis): the store and terminal the engine's
    /// session belongs to, and the sale's products, complements, coupons, payments and customers. The constructor
    /// creates every list, so the controller counts them without null checks (as the POS's own
    /// Calls.PromotionsInput).
    /// </summary>
    public class PromotionSynthesisInput
    {
        public PromotionSynthesisInput()
        {
            productList = new List<ProdutoSynthesisInput>();
            complementList = new List<ComplementInput>();
            couponList = new List<CouponsInput>();
            paymentList = new List<PaymentsInput>();
            customerList = new List<CustomerList>();
        }

        public string storeName { get; set; }
        public int terminal { get; set; }
        public List<ProdutoSynthesisInput> productList { get; set; }
        public List<ComplementInput> complementList { get; set; }
        public List<CouponsInput> couponList { get; set; }
        public List<PaymentsInput> paymentList { get; set; }
        public List<CustomerList> customerList { get; set; }
    }
}
