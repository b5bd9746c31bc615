/*
 * One record per quoted SKU: the quote id and date, branch and product codes, requested quantity,
 * CepDestino, quoted price, Peso, and the channel and client ids.
 */
using System;

namespace Beltaro.MobService.Model.Showrooming
{
    public class RupturaOms
    {
        public string IdCotacao                         { get; set; }
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue when the quote date was never set.
        /// </summary>
        public DateTime DataCotacao                     { get; set; }
        public string CodigoFilial                      { get; set; }
        public string Sku                               { get; set; }
        public string CodigoProduto                     { get; set; }
        /// <summary>
        /// An int, so a requested quantity of zero is indistinguishable from one that was never
        /// set.
        /// </summary>
        public int QtdSolicitada                        { get; set; }
        public string CepDestino                        { get; set; }
        public decimal PrecoCotacao                     { get; set; }
        public int Peso                                 { get; set; }
        public string ChannelId                         { get; set; }
        public string ClientId                          { get; set; }
    }
}
