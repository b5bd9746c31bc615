/*
 * Extends ArtigoStkPreco with Oms-prefixed fields for a product's pictures, URL, name, price and
 * EAN, and is marked [Serializable].
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model {
    using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class ProductDetails : ArtigoStkPreco {

        public bool OmsEnabled { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null until it is assigned, unlike Fotos.pictures.
        /// </summary>
        public List<string> OmsProductPictures { get; set; }
        public string OmsUrl { get; set; }
        public string OmsProductName { get; set; }
        public decimal OmsProductPrice { get; set; }
        public string OmsEan { get; set; }
    }
}
