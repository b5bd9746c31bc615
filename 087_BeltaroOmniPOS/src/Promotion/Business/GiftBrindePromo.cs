
/*
 * Plain data holder that pairs a promotion id with a SKU code and an integer quantity.
 */
namespace Beltaro.OmniPOS.Promotion.Business
{
    public class GiftBrindePromo
    {
        public string IdPromo { get; set; }
        public string CodSku { get; set; }
        public int Qtde { get; set; }
    }
}
