using Beltaro.OmniPOS.Promotion.Business;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Promotion
{
    /// <summary>
    /// All three result classes share the Resultado/Mensagem pair. Nothing here clears the payload
    /// when Resultado is false, so read Resultado before using Promotions.
    /// </summary>
    public class ActivePromotionsResult
    {
        #region Propriedades publicas
        /// <summary>
        /// Retorna se o seviço retornou sucesso ou não
        /// </summary>
        public bool Resultado { get; set; }
        /// <summary>
        /// Retorna mesagem de resultado, quando retorna false
        /// </summary>
        public string Mensagem { get; set; }
        /// <summary>
        /// Retorna Promoções Ativas
        /// </summary>
        public List<PrmPromocao> Promotions { get; set; }
        #endregion
    }
    public class PromotionsCustomerResult
    {
        #region Propriedades publicas
        /// <summary>
        /// Retorna se o seviço retornou sucesso ou não
        /// </summary>
        public bool Resultado { get; set; }
        /// <summary>
        /// Retorna mesagem de resultado, quando retorna false
        /// </summary>
        public string Mensagem { get; set; }
        /// <summary>
        /// Retorna Promoções do cliente
        /// </summary>
        public List<PrmPromocao> PromotionsCustomer { get; set; }
        #endregion
    }
    /// <summary>
    /// Product is a reference and stays null unless assigned, even when Resultado is true.
    /// </summary>
    public class PromotionProductResult
    {
        #region Propriedades publicas
        /// <summary>
        /// Retorna se o seviço retornou sucesso ou não
        /// </summary>
        public bool Resultado { get; set; }
        /// <summary>
        /// Retorna mesagem de resultado, quando retorna false
        /// </summary>
        public string Mensagem { get; set; }
        /// <summary>
        /// Retorna o produto da promoção
        /// </summary>
        public PromotionProduct Product { get; set; }
        #endregion
    }

    /// <summary>
    /// Pairs a SKU id with its article id. Both are int and read as 0 when not set.
    /// </summary>
    public class PromotionProduct
    {
        #region Propriedades privadas
        private int _IdSku;
        #endregion
        private int _IdArtigo;
        #region Propriedades publicas
        public int IdSku
        {
            get { return _IdSku; }
            set { _IdSku = value; }
        }
        public int IdArtigo
        {
            get { return _IdArtigo; }
            set { _IdArtigo = value; }
        }
        #endregion
    }
}
