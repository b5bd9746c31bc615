namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// What the operator types in the discount field of a sale or order: a discount or a surcharge
    /// (IsDiscount) and its value; CanChangeDiscount is false where discounts can't be changed.
    /// </summary>
    public class DiscountSource : BindableBase
    {
        private bool _CanChangeDiscount = true;
        private bool _IsDiscount = true;
        private decimal _DiscountValue;

        public bool CanChangeDiscount { get { return _CanChangeDiscount; } set { SetProperty(ref _CanChangeDiscount, value); } }
        public bool IsDiscount { get { return _IsDiscount; } set { SetProperty(ref _IsDiscount, value); } }
        public decimal DiscountValue { get { return _DiscountValue; } set { SetProperty(ref _DiscountValue, value); } }
    }
}
